using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using PatientForms.Controllers;
using Xunit;

namespace PatientForms.Tests
{
    public class ForgedRequestTests
    {
        private class Request : HttpRequestBase
        {
            private readonly string method;

            public Request(string method)
            {
                this.method = method;
            }

            public override string HttpMethod => method;

            public override NameValueCollection Headers { get; } = new NameValueCollection();

            public override NameValueCollection Form { get; } = new NameValueCollection();

            public override NameValueCollection QueryString { get; } = new NameValueCollection();
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase request;

            public Context(string method)
            {
                request = new Request(method);
            }

            public override HttpRequestBase Request => request;
        }

        // The action that MVC picks for a request, as it does before it runs one.
        private static ActionDescriptor Find(Type controller, string action, string method)
        {
            var context = new ControllerContext { HttpContext = new Context(method) };
            return new ReflectedControllerDescriptor(controller).FindAction(context, action);
        }

        [Fact]
        public void Records_are_saved_updated_and_deleted_only_by_a_post_with_the_forms_token()
        {
            var writes = new Dictionary<Type, string[]>
            {
                { typeof(PicosureController), new[] { "Save", "Update", "delete" } },
                { typeof(FotoFacialController), new[] { "Save", "Update", "delete" } },
                { typeof(FotoFacialRFController), new[] { "Save", "Update", "delete" } },
                { typeof(BillingController), new[] { "Save", "Update" } },
                { typeof(BodyfxController), new[] { "Save", "Update" } },
                { typeof(CervicalController), new[] { "Save", "Update", "delete" } },
                { typeof(FacialveinController), new[] { "Save", "Update", "delete" } },
                { typeof(FormafaceController), new[] { "Save", "Update" } },
                { typeof(FractoraController), new[] { "Save", "Update" } },
            };
            foreach (var controller in writes)
            {
                foreach (var action in controller.Value)
                {
                    var where = controller.Key.Name + "." + action;
                    Assert.True(Find(controller.Key, action, "GET") == null, where + " answers a GET");
                    var post = Find(controller.Key, action, "POST");
                    Assert.True(post.GetFilterAttributes(true).OfType<ValidateAntiForgeryTokenAttribute>().Any(), where + " takes a post without the token");
                }
            }
        }
    }
}

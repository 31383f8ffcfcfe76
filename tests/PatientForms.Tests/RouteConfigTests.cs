using System.Web;
using System.Web.Routing;
using Xunit;

namespace PatientForms.Tests
{
    public class RouteConfigTests
    {
        /// <summary>
        /// Only the members the route table reads are overridden; any other member throws
        /// NotImplementedException from the base class.
        /// </summary>
        private class Request : HttpRequestBase
        {
            private readonly string path;

            public Request(string path)
            {
                this.path = path;
            }

            public override string AppRelativeCurrentExecutionFilePath => path;

            /// <summary>
            /// Empty, so the whole path is matched against the route URLs.
            /// </summary>
            public override string PathInfo => "";
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase request;

            public Context(string path)
            {
                request = new Request(path);
            }

            public override HttpRequestBase Request => request;
        }

        private static RouteData Route(string path)
        {
            var routes = new RouteCollection();
            RouteConfig.RegisterRoutes(routes);
            // No file of the site is here to be found; the check for one would start Mono's hosting,
            // which then reads the site's config in place of this test's App.config.
            routes.RouteExistingFiles = true;
            return routes.GetRouteData(new Context(path));
        }

        [Fact]
        public void Root_goes_to_the_Picosure_form()
        {
            var route = Route("~/");
            Assert.Equal("Picosure", route.Values["controller"]);
            Assert.Equal("Create", route.Values["action"]);
        }

        [Fact]
        public void Edit_path_carries_the_controller_and_id()
        {
            var route = Route("~/Cervical/Edit/5");
            Assert.Equal("Cervical", route.Values["controller"]);
            Assert.Equal("Edit", route.Values["action"]);
            // Values taken from the URL are strings, so the id compares as "5", not 5.
            Assert.Equal("5", route.Values["id"]);
        }
    }
}

// Stand-in for System.Web.Optimization (package Microsoft.AspNet.Web.Optimization), which is not
// served here: only what App_Start/BundleConfig.cs and Global.asax.cs call. It keeps the bundles
// and the paths they include; it does not bundle or minify.
namespace System.Web.Optimization
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class Bundle
    {
        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public List<string> IncludedPaths { get; } = new List<string>();

        public Bundle Include(params string[] virtualPaths)
        {
            IncludedPaths.AddRange(virtualPaths);
            return this;
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath)
        {
        }
    }

    public class BundleCollection : Collection<Bundle>
    {
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }
}

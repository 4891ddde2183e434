using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using CameraOnRent.Helper;
using RazorGenerator.Mvc;

[assembly: PreApplicationStartMethod(typeof(CameraOnRent.Startup), "Start")]

namespace CameraOnRent
{
    // The site's start-up, run before the application starts: the site has no Global.asax, whose
    // generated class would collide with ASP.global_asax below.
    public static class Startup
    {
        public static void Start()
        {
            HelperClass.CreateDatabaseIfMissing();
            RouteTable.Routes.MapRoute("Product", "product/{id}", new { controller = "Item", action = "Product" });
            // The pages link /item/... as well as /Item/...: this keeps the controller name as the Views folder spells it.
            RouteTable.Routes.MapRoute("Item", "item/{action}/{id}", new { controller = "Item", id = UrlParameter.Optional });
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Item", action = "Index", id = UrlParameter.Optional });
            ViewEngines.Engines.Insert(0, new PrecompiledMvcEngine(typeof(Startup).Assembly));
        }
    }
}

namespace ASP
{
    // The application class that the precompiled views name.
    public class global_asax : HttpApplication
    {
    }
}

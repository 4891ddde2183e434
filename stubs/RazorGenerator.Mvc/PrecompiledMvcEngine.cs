// Stand-in for RazorGenerator.Mvc's PrecompiledMvcEngine, which no package registry serves here:
// a view engine that finds the views compiled into an assembly by their PageVirtualPathAttribute
// and renders them, with _ViewStart for full views. Only what the site calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : IViewEngine
    {
        readonly Dictionary<string, Type> views;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            views = assembly.GetTypes()
                .Where(type => typeof(WebViewPage).IsAssignableFrom(type) && type.GetCustomAttribute<PageVirtualPathAttribute>() != null)
                .ToDictionary(type => type.GetCustomAttribute<PageVirtualPathAttribute>().VirtualPath, StringComparer.OrdinalIgnoreCase);
        }

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            return Find(controllerContext, viewName, true);
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            return Find(controllerContext, partialViewName, false);
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }

        ViewEngineResult Find(ControllerContext controllerContext, string name, bool runViewStart)
        {
            // Only the controller's Views folder and Views/Shared are searched, with no area
            // folders, which the library's engine also searches. A name starting with ~ or / is
            // looked up as given.
            var paths = name.StartsWith("~") || name.StartsWith("/")
                ? new[] { "~/" + name.TrimStart('~', '/') }
                : new[] { $"~/Views/{controllerContext.RouteData.GetRequiredString("controller")}/{name}.cshtml", $"~/Views/Shared/{name}.cshtml" };
            foreach (var path in paths)
                if (views.TryGetValue(path, out var type))
                    return new ViewEngineResult(new PrecompiledView(path, type, runViewStart), this);
            return new ViewEngineResult(paths);
        }

        class PrecompiledView : IView
        {
            readonly string path;
            readonly Type type;
            readonly bool runViewStart;

            public PrecompiledView(string path, Type type, bool runViewStart)
            {
                this.path = path;
                this.type = type;
                this.runViewStart = runViewStart;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(type);
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                var startPage = runViewStart ? StartPage.GetStartPage(page, "_ViewStart", new[] { "cshtml" }) : null;
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, startPage);
            }
        }
    }
}

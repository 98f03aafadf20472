/*
 * Configures the MVC application once, when it starts: Application_Start registers areas, then the
 * global filters, then the routes, with each static helper filling the collection it is given.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace HierarchyTest
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps requests for .axd handler resources out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults, an empty path reaches Home/Index, and a path like Home/About
            // needs no id.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}

/*
 * Configures the MVC application at startup: Application_Start registers areas, adds a global
 * HandleErrorAttribute filter and maps the default route, so a bare URL reaches
 * HomeController.Index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace CaltaTor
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
            // Keeps .axd handler requests out of MVC routing so that they reach their own
            // handlers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // The third segment binds only to a parameter named id, so User's name argument must
            // come from the query string or form.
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

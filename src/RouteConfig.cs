/*
 * Maps URLs of the form controller/action/id to controller actions, and leaves requests for .axd
 * handlers unrouted.
 */
using System;



using System.Web;

using System.Web.Mvc;

using System.Web.Routing;



namespace WebApplication1

{
    public class RouteConfig

    {

        public static void RegisterRoutes(RouteCollection routes)

        {

            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");



            // For example, /CPArticle1/GetJsonPersons runs that action, and an empty path runs
            // Home's Index.
            routes.MapRoute(

                name: "Default",

                url: "{controller}/{action}/{id}",

                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }

            );

        }

    }

}

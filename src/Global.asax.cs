/*
 * Runs once at application start, registering areas and then the URL routes defined in
 * RouteConfig.
 */
using System.Web;

using System.Web.Mvc;

using System.Web.Routing;



namespace WebApplication1

{
    public class MvcApplication : System.Web.HttpApplication

    {

        protected void Application_Start()

        {

            AreaRegistration.RegisterAllAreas();

            RouteConfig.RegisterRoutes(RouteTable.Routes);

        }

    }

}

/*
 * Registers the single MVC route at startup, so an empty path reaches the User controller's Index
 * action.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TalriLin
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Both segments have defaults, so "/Orders" runs Orders.Index; paths with three or
            // more segments match nothing.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "User", action = "Index" });
        }
    }
}

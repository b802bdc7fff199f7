/*
 * Maps one route when the application starts.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace WebGridNew1
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // An empty path resolves to Meeting/Index, and no id segment is defined.
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Meeting", action = "Index" });
        }
    }
}

/*
 * Registers attribute routes and one conventional route for the Web API controllers.
 */
using System.Web.Http;

namespace aspnet_api_async_deadlock
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API routes
            config.MapHttpAttributeRoutes();

            // The action segment lets a URL such as api/My/GetAsync pick the method by name, and
            // id may be left out.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}

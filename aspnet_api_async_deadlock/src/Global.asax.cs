/*
 * Applies the Web API routes once at application start through WebApiConfig.Register.
 */
using System.Web.Http;

namespace aspnet_api_async_deadlock
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}

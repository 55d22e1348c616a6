using library;
using System.Threading.Tasks;
using System.Web.Http;

namespace aspnet_api_async_deadlock.Controller
{
    public class MyController : ApiController
    {
        public string Get()
        {
            var getGlobalSite = Helper.GetJsonAsync(new System.Uri("http://m.ctrip.com/restapi/soa2/15367/getGlobalSite.json"));
            // Result holds the request thread, and a continuation that needs the request context
            // then waits forever.
            return getGlobalSite.Result.ToString(); // block
        }

        public string GetConfigureAwait()
        {
            var getGlobalSite = Helper.GetJsonAsync_ConfigureAwait(new System.Uri("http://m.ctrip.com/restapi/soa2/15367/getGlobalSite.json"));
            return getGlobalSite.Result.ToString(); // block
        }

        /// <summary>
        /// Awaiting frees the request thread, so the continuation can resume on the request
        /// context.
        /// </summary>
        public async Task<string> GetAsync()
        {
            var jsonTask = await Helper.GetJsonAsync(new System.Uri("http://m.ctrip.com/restapi/soa2/15367/getGlobalSite.json"));
            return jsonTask.ToString();
        }
    }
}

/*
 * Exposes three GET actions that fetch JSON from one configured URI through Helper and return it
 * as text; two block on the task's Result, one awaits it.
 */
using library;
using System.Configuration;
using System.Threading.Tasks;
using System.Web.Http;

namespace aspnet_api_async_deadlock.Controller
{
    public class MyController : ApiController
    {
        /// <summary>
        /// Read once at type initialization; a missing setting makes the Uri constructor throw,
        /// failing every action.
        /// </summary>
        private static readonly System.Uri GlobalSiteUri = new System.Uri(ConfigurationManager.AppSettings["GlobalSiteUri"]);

        public string Get()
        {
            var getGlobalSite = Helper.GetJsonAsync(GlobalSiteUri);
            return getGlobalSite.Result.ToString(); // block
        }

        public string GetConfigureAwait()
        {
            var getGlobalSite = Helper.GetJsonAsync_ConfigureAwait(GlobalSiteUri);
            return getGlobalSite.Result.ToString(); // block
        }

        public async Task<string> GetAsync()
        {
            var globalSite = await Helper.GetJsonAsync(GlobalSiteUri);
            return globalSite.ToString();
        }
    }
}

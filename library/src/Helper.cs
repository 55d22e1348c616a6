/*
 * Two async helpers download a URI's body as text, wait two seconds, then parse it as a JSON
 * object; they differ only in whether the download's continuation resumes on the caller's captured
 * context.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace library
{
    public static class Helper
    {
        public static async Task<JObject> GetJsonAsync(Uri uri)
        {
            using (var client = new HttpClient())
            {
                string jsonString = await client.GetStringAsync(uri);
                await Task.Delay(2000);
                return JObject.Parse(jsonString);
            }
        }

        public static async Task<JObject> GetJsonAsync_ConfigureAwait(Uri uri)
        {
            using (var client = new HttpClient())
            {
                // ConfigureAwait(false) lets the rest of this method, including the delay and
                // parsing, continue without the caller's synchronization context.
                string jsonString = await client.GetStringAsync(uri).ConfigureAwait(false);
                await Task.Delay(2000);
                // Parsing throws if the body is not a JSON object.
                return JObject.Parse(jsonString);
            }
        }
    }
}

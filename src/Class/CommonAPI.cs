using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jalbero.Apk.NobatDarman.DataModel;

namespace Jalbero.Apk.NobatDarman.Class
{
    /// <summary>
    /// فراخوانی های مشترک سرویس درخواست پاراکلینیک (لغو درخواست، کد ملی پیگیری)
    /// </summary>
    public class CommonAPI
    {
        /// <summary>
        /// Returns the server's "result" flag, or false on a non-success status. Throws if "result"
        /// is missing or is not "true" or "false".
        /// </summary>
        public async Task<bool> CancelRequestAsync(reqParaAptDto request)
        {
            using (var client = new HttpClient())
            {
                // Relative URL resolved against Constants.apiAddress. If that address has a path,
                // it must end with '/' or its last segment is replaced.
                string url = new System.Uri("CancelParaRequest?reqId=" + System.Uri.EscapeDataString(request.Id.ToString()), System.UriKind.Relative).ToString();
                client.BaseAddress = new System.Uri(Constants.apiAddress);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage response = await client.PostAsync(url, null);
                if (response.IsSuccessStatusCode)
                {
                    JObject o = JObject.Parse(await response.Content.ReadAsStringAsync());
                    return bool.Parse(o["result"].ToString());
                }
            }
            return false;
        }

        // کد ملی ای که صفحه پیگیری با آن باز می شود (از میان کد ملی کاربر و اعضای خانواده)
        public async Task<string> GetParaReqFollowUpNtlIdAsync(List<string> ntlIds)
        {
            using (var client = new HttpClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(ntlIds), System.Text.Encoding.UTF8, "application/json");
                client.BaseAddress = new System.Uri(Constants.apiAddress);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The body is the JSON array of national IDs. Null is returned on a failed status,
                // and also when "result" is absent or null.
                HttpResponseMessage response = await client.PostAsync("GetParaReqFollowUpNtlId", content);
                if (response.IsSuccessStatusCode)
                {
                    JObject o = JObject.Parse(await response.Content.ReadAsStringAsync());
                    return (string)o["result"];
                }
            }
            return null;
        }
    }
}

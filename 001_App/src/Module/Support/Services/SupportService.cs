/*
 * Serializes a support request to JSON and posts it to api/support/send on a base URL from
 * SUPPORT_URL or a default, reporting success when Post returns non-null.
 */
using App.Module.Base.Models;
using App.Module.Base.Services;
using App.Module.Support.Models;
using Newtonsoft.Json;

namespace App.Module.Support.Services
{
    class SupportService : BaseService
    {
        readonly string _serverUrl = System.Environment.GetEnvironmentVariable("SUPPORT_URL") ?? "https://support-service.example/";
        
        public bool Send(SupportRequest request)
        {
            var jsonRequest = JsonConvert.SerializeObject(request);
            var json = Post(_serverUrl, "api/support/send", jsonRequest);
            return json != null;
        }
    }
}

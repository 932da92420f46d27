using App.Module.Base.Services;
using Newtonsoft.Json;

namespace QAQC.Service.Core.Services
{
    /// <summary>
    /// The services' common call: the request goes to the server as JSON, the reply comes back
    /// as T, or null when the server cannot be reached.
    /// </summary>
    public class JsonService : BaseService
    {
        protected T PostJson<T>(string requestUri, object request) where T : class
        {
            var json = Post(requestUri, JsonConvert.SerializeObject(request));
            return json == null ? null : JsonConvert.DeserializeObject<T>(json);
        }
    }
}

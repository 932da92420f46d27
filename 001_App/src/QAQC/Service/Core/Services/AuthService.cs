using App.Module.Base.Services;
using Newtonsoft.Json;
using QAQC.Service.Core.Models.Auth.Api;

namespace QAQC.Service.Core.Services
{
    public class AuthService : BaseService
    {
        /// <summary>
        /// Null when the server cannot be reached.
        /// </summary>
        public LoginResponse Login(LoginRequest request)
        {
            var json = Post("api/auth/login", JsonConvert.SerializeObject(request));
            return json == null ? null : JsonConvert.DeserializeObject<LoginResponse>(json);
        }
    }
}

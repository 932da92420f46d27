using QAQC.Service.Core.Models.Auth.Api;

namespace QAQC.Service.Core.Services
{
    public class AuthService : JsonService
    {
        /// <summary>
        /// Null when the server cannot be reached.
        /// </summary>
        public LoginResponse Login(LoginRequest request)
        {
            return PostJson<LoginResponse>("api/auth/login", request);
        }
    }
}

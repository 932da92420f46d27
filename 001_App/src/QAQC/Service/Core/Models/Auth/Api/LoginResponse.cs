using QAQC.Service.Core.Models.Common.Api;

namespace QAQC.Service.Core.Models.Auth.Api
{
    /// <summary>
    /// On success User is the signed-in user and Activated tells whether the company's plan is a
    /// paid one; on failure Message says why.
    /// </summary>
    public class LoginResponse : OperationResponse
    {
        public AuthUserModel User { get; set; }
        public bool Activated { get; set; }
    }
}

/*
 * Sign-in credentials, where a null Password marks the email-only first step.
 */
namespace QAQC.Service.Core.Models.Auth.Api
{
    public class LoginRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }
}

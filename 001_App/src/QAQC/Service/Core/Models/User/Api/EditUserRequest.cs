using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.User.Api
{
    /// <summary>
    /// Creates the user (Id 0) or updates it.
    /// </summary>
    public class EditUserRequest
    {
        public IdentityRequest Identity { get; set; }
        public UserModel Model { get; set; }
    }
}

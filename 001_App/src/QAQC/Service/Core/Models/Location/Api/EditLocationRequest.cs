using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Location.Api
{
    /// <summary>
    /// Creates the location (Id 0) or updates it.
    /// </summary>
    public class EditLocationRequest
    {
        public IdentityRequest Identity { get; set; }
        public LocationModel Model { get; set; }
    }
}

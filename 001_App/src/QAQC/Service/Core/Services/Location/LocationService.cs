using System.Collections.Generic;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Location;

namespace QAQC.Service.Core.Services.Location
{
    public class LocationService : JsonService
    {
        /// <summary>
        /// The company's locations; empty when the server cannot be reached.
        /// </summary>
        public List<LocationModel> All(IdentityRequest request)
        {
            return PostJson<List<LocationModel>>("api/locations/list", request) ?? new List<LocationModel>();
        }
    }
}

/*
 * Reads and changes the company's locations on the server, each call posting its request as JSON
 * to its own endpoint through PostJson.
 */
using System.Collections.Generic;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Location;
using QAQC.Service.Core.Models.Location.Api;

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

        /// <summary>
        /// A model with Id 0 is created and any other is updated; the result is null when the
        /// server cannot be reached.
        /// </summary>
        public OperationResponse CreateOrEdit(EditLocationRequest request)
        {
            return PostJson<OperationResponse>("api/locations/edit", request);
        }

        /// <summary>
        /// ItemId names the location to delete; the result is null when the server cannot be
        /// reached.
        /// </summary>
        public OperationResponse Delete(IdentityItemRequest request)
        {
            return PostJson<OperationResponse>("api/locations/delete", request);
        }
    }
}

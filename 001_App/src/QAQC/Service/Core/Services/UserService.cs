/*
 * Lists, saves and deletes users on the server; each call posts its request as JSON to its own
 * endpoint through PostJson.
 */
using System.Collections.Generic;
using QAQC.Service.Core.Models.Common;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.User;
using QAQC.Service.Core.Models.User.Api;

namespace QAQC.Service.Core.Services
{
    public class UserService : JsonService
    {
        /// <summary>
        /// The users of the company ItemId names; empty when the server cannot be reached.
        /// </summary>
        public List<UserModel> All(ItemRequest request)
        {
            // Takes an ItemRequest rather than an IdentityRequest; its ItemId picks the company.
            return PostJson<List<UserModel>>("api/users/list", request) ?? new List<UserModel>();
        }

        /// <summary>
        /// Id 0 in the model creates the user and is the only case that sends Password; any other
        /// Id updates one. The result is null when the server cannot be reached.
        /// </summary>
        public OperationResponse CreateOrEdit(EditUserRequest request)
        {
            return PostJson<OperationResponse>("api/users/edit", request);
        }

        public OperationResponse Delete(IdentityItemRequest request)
        {
            return PostJson<OperationResponse>("api/users/delete", request);
        }
    }
}

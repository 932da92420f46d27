using System.Collections.Generic;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.FormMetadata;
using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Services
{
    /// <summary>
    /// The company's form templates and the library they can be copied from. Lists are empty and
    /// other calls null when the server cannot be reached.
    /// </summary>
    public class FormMetadataService : JsonService
    {
        public List<FormMetadataModel> All(IdentityRequest request)
        {
            return PostJson<List<FormMetadataModel>>("api/forms/list", request) ?? new List<FormMetadataModel>();
        }

        public FormModel GetForm(IdentityItemRequest request)
        {
            return PostJson<FormModel>("api/forms/get", request);
        }

        public OperationResponse Delete(IdentityItemRequest request)
        {
            return PostJson<OperationResponse>("api/forms/delete", request);
        }

        public List<FormMetadataModel> Library(IdentityRequest request)
        {
            return PostJson<List<FormMetadataModel>>("api/library/list", request) ?? new List<FormMetadataModel>();
        }

        /// <summary>
        /// Copies the library template ItemId into the company's forms.
        /// </summary>
        public OperationResponse CopyFromLibrary(IdentityItemRequest request)
        {
            return PostJson<OperationResponse>("api/library/copy", request);
        }
    }
}

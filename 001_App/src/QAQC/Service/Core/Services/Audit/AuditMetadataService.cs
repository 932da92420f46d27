/*
 * Lists and deletes audits on the server through JsonService's PostJson, one endpoint per call.
 * All turns a missing reply into an empty list, but Delete returns null when the server cannot be
 * reached, so callers must check its result.
 */
using System.Collections.Generic;
using QAQC.Service.Core.Models.Audit;
using QAQC.Service.Core.Models.Audit.Api;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Services.Audit
{
    public class AuditMetadataService : JsonService
    {
        /// <summary>
        /// Empty when the server cannot be reached.
        /// </summary>
        public List<AuditMetadataModel> All(GetAuditsRequest request)
        {
            return PostJson<List<AuditMetadataModel>>("api/audits/list", request) ?? new List<AuditMetadataModel>();
        }

        public OperationResponse Delete(IdentityItemRequest request)
        {
            return PostJson<OperationResponse>("api/audits/delete", request);
        }
    }
}

using System.Collections.Generic;
using QAQC.Service.Core.Models.Common;
using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Audit.Api
{
    /// <summary>
    /// Filters: "UserId" keeps that user's audits, "Search" those whose form or location name
    /// holds its value.
    /// </summary>
    public class GetAuditsRequest
    {
        public IdentityRequest Identity { get; set; }
        public List<FilterModel> Filters { get; set; }
    }
}

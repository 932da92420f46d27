using QAQC.Service.Core.Models.Company;
using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Services
{
    public class CompanyService : JsonService
    {
        /// <summary>
        /// Null when the server cannot be reached.
        /// </summary>
        public AccountModel GetAccount(IdentityRequest request)
        {
            return PostJson<AccountModel>("api/company/account", request);
        }
    }
}

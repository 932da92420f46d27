using App.Module.Base.Tools;
using App.Forms;
using App.Forms.Models;
using App.Forms.Pages.Utilities;
using App.Module.Forms.Models;
using App.Module.Forms.Models.Settings;
using App.Module.Forms.Services;
using QAQC.Service.Core.Services.Form;
using Xamarin.Forms;
using Newtonsoft.Json;
using QAQC.Service.Core.Models.Form;
using System.Xml.Serialization;
using QAQC.Service.Core.Models.Identity;

namespace App.Module.Forms.Common.Tools
{
    public class IdentityRequestExt
    {
        /// <summary>
        /// CurrentUser must be set. CompanyId is filled from the user's FacilityId.
        /// </summary>
        public static IdentityRequest Get()
        {
            var identityRequest = new IdentityRequest()
            {
                CompanyId = AppState.Instance.CurrentUser.FacilityId,
                UserId = AppState.Instance.CurrentUser.Id
            };

            return identityRequest;
        }
    }
}

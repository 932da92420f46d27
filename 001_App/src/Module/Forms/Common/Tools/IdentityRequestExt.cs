/*
 * Builds the identity block sent with service requests from AppState's current user, putting its
 * FacilityId in CompanyId; each call makes a fresh request from whatever AppState holds then.
 */
using App.Module.Base.Tools;
using App.Forms;
using App.Module.Forms.Services;
using Xamarin.Forms;
using Newtonsoft.Json;
using QAQC.Service.Core.Models.Form;
using System.Xml.Serialization;
using QAQC.Service.Core.Models.Identity;

namespace App.Module.Forms.Common.Tools
{
    public class IdentityRequestExt
    {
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

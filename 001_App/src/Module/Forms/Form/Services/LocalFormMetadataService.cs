using System;
using System.IO;
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.FormMetadata;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Services;

namespace App.Module.Forms.Form.Services
{
    /// <summary>
    /// Form templates kept on the device: each use fetches one from the server and keeps it as
    /// Forms/&lt;id&gt;.xml in the Personal folder; the kept copy is used when the server gives none.
    /// </summary>
    public class LocalFormMetadataService
    {
        public FormModel GetForm(FormMetadataModel model)
        {
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Forms");
            var filePath = Path.Combine(dir, model.Id + ".xml");
            var form = new FormMetadataService().GetForm(new IdentityItemRequest()
            {
                Identity = IdentityRequestExt.Get(),
                ItemId = model.Id
            });
            if (form != null)
            {
                Directory.CreateDirectory(dir);
                File.WriteAllText(filePath, XmlExtensions.Serialize(form));
            }
            else if (File.Exists(filePath))
            {
                return XmlExtensions.Deserialize(File.ReadAllText(filePath));
            }
            return form;
        }
    }
}

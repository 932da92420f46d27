/*
 * Keeps each audit in its own folder under DirPath, named by the audit id, with the form saved
 * there as form.xml; GetAuditDirPath and GetAudit build and read those paths. Export asks the
 * audit transfer service for an export file, writes the returned bytes into an export folder under
 * the personal directory, and hands that file to DroidShare to show. The remaining helpers derive
 * a PDF file name and a location name from audit data.
 */
using App.Forms.Droid.Services;
using App.Module.Base.Tools;
using App.Module.Forms.Common.Tools;
using App.Module.Forms.Services;
using QAQC.Service.Core.Models.Audit.Transfer;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Services.Audit;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace App.Module.Forms.Tools
{
    public static class AuditManager
    {
        public static readonly string DirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Audits/");

        /// <summary>
        /// Runs once before the class is first used, so DirPath itself exists before any member
        /// reads or writes under it.
        /// </summary>
        static AuditManager()
        {
            if (!Directory.Exists(DirPath))
                Directory.CreateDirectory(DirPath); 
        }

        /// <summary>
        /// Export DB record and open it in another app 
        /// </summary>
        public static async void Export(int auditMetadataId, ExportType exportType = ExportType.All)
        {
            //base to UI
            var dialogService = DependencyService.Get<global::App.Services.DialogService>();

            //init service for export
            var auditService = new AuditTransferService();

            //check internet
            if (!Connectivity.IsValid())
            {
                await dialogService.Info("No internet connection. Please use valid internet connection to export.");
                return;
            }

            //create request
            var request = new ExportAuditRequest()
            {
                Identity = IdentityRequestExt.Get(),
                AuditMetadataId = auditMetadataId,
                Type = exportType
            };

            //request api export
            var response = await dialogService.RunWithIndicator("", Task.Run(() =>
            {
                // The service call runs on the thread pool while the dialog service shows a
                // progress indicator; its result is awaited back here.
                return auditService.Export(request);
            }));

            //non valid server response
            if (response == null || response.Data == null || response.Data.Length == 0)
            {
                // A null response, missing data or zero bytes ends the export silently, with no
                // message to the user.
                return;
            }

            string tempFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "QAQC");

            if (!Directory.Exists(tempFolderPath))
            {
                Directory.CreateDirectory(tempFolderPath);
            }

            // Path.GetFileName drops any directory part of the server-supplied name, and the full
            // path is resolved so the next check compares absolute forms.
            string tempFilePath = Path.GetFullPath(Path.Combine(tempFolderPath, Path.GetFileName(response.FileName ?? string.Empty)));
            string tempFolderFullPath = Path.GetFullPath(tempFolderPath).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            // The file must land strictly inside the export folder; a missing or empty name
            // resolves to the folder itself, which lacks the trailing separator and is rejected.
            if (!tempFilePath.StartsWith(tempFolderFullPath, StringComparison.Ordinal) || tempFilePath.Length == tempFolderFullPath.Length)
            {
                return;
            }

            if (File.Exists(tempFilePath))
            {
                File.Delete(tempFilePath);
            }

            File.WriteAllBytes(tempFilePath, response.Data);

            string exportTitle = "QAQC Auditor: Audit Export";
            string exportSubject = "QAQC Auditor: Audit Export";

            var droidShare = new DroidShare();
            await droidShare.Show(exportTitle, exportSubject, tempFilePath);
        }

        public static string GetAuditFileName(DbAuditRecord dbAuditItem)
        {
            // Invariant culture keeps the MM-dd-yyyy dashes and digits fixed whatever the device
            // locale; a location "Dock" yields "Dock " plus the date and ".pdf", a blank one just
            // the date.
            string date = dbAuditItem.CreationDate.ToString("MM-dd-yyyy", CultureInfo.InvariantCulture);
            string fileName = $"{date}.pdf";
            var loc = dbAuditItem.Location;
            if (!string.IsNullOrWhiteSpace(loc))
            {
                fileName = $"{loc} {date}.pdf";
            }
            return fileName;
        }

        /// <returns>
        /// Location name from "Location" question or null
        /// </returns>
        public static string GetLocationName(FormModel formModel)
        {
            var questions = formModel.Pages.SelectMany(p => p.Sections).SelectMany(s => s.Questions);

            // Takes the first SectionLocation question, in page then section order, whose Answer
            // string is non-null; an empty string still counts.
            var locationQuestion = questions.FirstOrDefault(q => q.Type == QuestionType.SectionLocation && q.Answer != null);

            if (locationQuestion == null)
            {
                return null;
            }

            return locationQuestion.Answer;
        }

        public static FormModel GetAudit(string auditId)
        {
            var filePath = Path.Combine(DirPath, auditId);
            var fileAnswersPath = Path.Combine(filePath, "form.xml");
            // Throws if the audit folder or its form.xml is missing; nothing here catches it.
            var content = File.ReadAllText(fileAnswersPath);
            var formModel = XmlExtensions.Deserialize(content);

            return formModel;
        }

        public static string GetAuditDirPath(string auditId)
        {
            // Plain concatenation works because DirPath ends with "Audits/"; the result also ends
            // in a slash.
            return DirPath + auditId + "/";
        }
    }
}

/*
 * Backs the form screen for one stored audit record. It loads the form by the record's Id and
 * flattens its pages into groups of ordered questions, one group per non-empty section, plus a
 * final Navigation group holding a Submit question. Completing saves locally and syncs through
 * SyncManager behind an indicator. It then stores the returned AuditId on the form, saves again
 * and marks the audit complete before showing a completion popup. A non-editable instance only
 * shows a preview notice on Done. Export requests a PDF for the record's AuditMetadataId.
 */
using App.Module.Forms.Views.Checklist;
using App.Module.Forms.Services;
using App.Module.Forms.Tools;
using QAQC.Service.Core.Models.Audit.Transfer;
using QAQC.Service.Core.Models.Form;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Models.Identity;
using Rg.Plugins.Popup.Extensions;

namespace App.Forms.ViewModels.Forms
{
    public class FormVM : BaseViewModel
    {
        DbAuditService _auditService;
        bool _editable;

        public FormModel Form { get; }
        public DbAuditRecord DBAuditItem { get; }

        public List<GroupedQuestions> GroupedQuestions = new List<GroupedQuestions>();
        public ICommand OnDoneCommand { get; }
        public ICommand OnExportCommand { get; }

        public FormVM(DbAuditRecord dbAuditItem, bool editable)
        {
            _auditService = DependencyService.Get<DbAuditService>();
            _editable = editable;
            // The form is looked up by the record's Id, so dbAuditItem must be non-null here.
            Form = _auditService.GetForm(dbAuditItem.Id);
            DBAuditItem = dbAuditItem;

            OnDoneCommand = new Command(async () =>
            {
                await OnDone();
            });

            OnExportCommand = new Command(async () =>
            {
                await OnExport();
            });
            Init();
        }

        private async Task OnExport()
        {
            // Export is keyed by the server-side AuditMetadataId, not by the local record Id.
            AuditManager.Export(DBAuditItem.AuditMetadataId, ExportType.Pdf);
        }

        private async Task OnDone()
        {
            if (_editable == false)
            {
                await DialogService.ShowAlertAsync("Info", "Form is in preview mode.", "Ok");
                return;
            }

            // This first save stores the answers locally before the network sync, so they are kept
            // even when the sync response reports failure.
            _auditService.Save(Form);
            IdentityRequest auth = IdentityRequestExt.Get();
            ImportResponse response = await DialogService.RunWithIndicator("Please wait...", SyncManager.SyncAuditAsync(Form, auth));

            if (response == null || !response.Success)
            {
                await DialogService.ShowAlertAsync("Info", "Something went wrong. Please check your internet connection. Please try again.", "Ok");
                return;
            }

            // The AuditId comes only from a successful sync; the second save records it, and its
            // result is what AuditComplete and the popup receive.
            this.Form.AuditMetadataId = response.AuditId;

            var model = _auditService.Save(this.Form);
            _auditService.AuditComplete(model);

            var page = new FormCompletedPopup(model);
            await this.Navigation.PushPopupAsync(page);
        }

        private void Init()
        {
            List<GroupedQuestions> groups = new List<GroupedQuestions>();

            foreach (var page in this.Form.Pages)
            {
                // Sorting replaces the lists on Form itself, not on a copy, so the later Save
                // calls see sections and questions in Order sequence.
                page.Sections = page.Sections.OrderBy(s => s.Order).ToList();

                foreach (var section in page.Sections)
                {
                    section.Questions = section.Questions.OrderBy(q => q.Order).ToList();

                    GroupedQuestions groupedQuestion = new GroupedQuestions()
                    {
                        LongName = section.Text,
                        Duration = "1h 3m",
                        Section = section
                    };

                    // Sections without questions get no group and never appear in the list.
                    if (section.Questions.Count == 0) { continue; }

                    groupedQuestion.AddRange(section.Questions);
                    groups.Add(groupedQuestion);
                }
            }

            // This trailing group holds a single Submit-type question, which places a COMPLETE
            // entry after every section.
            GroupedQuestions grouped = new GroupedQuestions()
            {
                LongName = "Navigation"                
            };
            grouped.AddRange(new[]
            {
                new QAQC.Service.Core.Models.Form.Question.QuestionModel()
                {
                    Text = "COMPLETE",
                    Type = QAQC.Service.Core.Models.Form.Question.QuestionType.Submit
                }
            });
            groups.Add(grouped);

            this.GroupedQuestions = groups;
            OnPropertyChanged(nameof(GroupedQuestions));
        }
    }

}

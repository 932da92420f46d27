/*
 * Shows a single task for editing, and creates a new Open task with a fresh GUID when null is
 * passed. The constructor wraps the model in a TaskVM that becomes the binding context, then Load
 * places a PictureView bound to the VM's PictureVM and fills the status picker and title entry by
 * hand. Edits in those two controls are written straight back into the TaskModel given to the
 * constructor.
 */
using System;
using System.Resources;

using App.Module.Base.Services;
using App.Module.Forms.Tasks.ViewModels;
using QAQC.Service.Core.Models.Task;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Tasks.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TaskPage : ContentPage
    {
        private TaskVM _vm;

        public TaskPage(TaskModel taskModel)
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);

            if (taskModel == null)
            {
                taskModel = new TaskModel();
                taskModel.Status = TaskStatus.Open;
                taskModel.GuidId = Guid.NewGuid().ToString();
            }

            _vm = new TaskVM(taskModel);
            _vm.Navigation = Navigation;
            this.BindingContext = _vm;
            this.Title = "Action";
            Load(taskModel);
        }

        private void Load(TaskModel taskModel)
        {
            var pictureView = new App.Module.Tasks.Views.Views.PictureView();
            pictureView.BindingContext = _vm.PictureVM;
            pictureContentView.Content = pictureView;

            var statuses = Enum.GetValues(typeof(TaskStatus));
            statusPicker.ItemsSource = statuses;
            // The initial selection is set before the handler is attached, so showing the current
            // status does not write back to the model.
            statusPicker.SelectedItem = taskModel.Status;
            statusPicker.SelectedIndexChanged += (sender, e) =>
            {
                taskModel.Status = (TaskStatus)statusPicker.SelectedItem;
            };

            titleEntry.Text = taskModel.Title;
            titleEntry.TextChanged += (sender, e) => {
                taskModel.Title = titleEntry.Text;
            };
        }
    }
}

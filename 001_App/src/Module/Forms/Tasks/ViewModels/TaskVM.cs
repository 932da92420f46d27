/*
 * Backs the page for one task, new or existing. The constructor wraps the task's picture in a
 * PictureVM and starts loading the company's locations. SelectedLocation writes the chosen
 * location's id and name straight into TaskModel. Save sends the model along with the new
 * picture's bytes, if there are any. Delete removes an existing task. Both set
 * TaskListPage.Refresh and pop the page.
 */
using App.Forms;
using App.Module.Forms.Common.Tools;
using App.Module.Tasks.Views;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Location;
using QAQC.Service.Core.Models.Task;
using QAQC.Service.Core.Models.Task.Api;
using QAQC.Service.Core.Services;
using QAQC.Service.Core.Services.Location;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace App.Module.Forms.Tasks.ViewModels
{
    /// <summary>
    /// One task on its page: TaskPage edits the title and status in TaskModel, this the location
    /// and the picture. Save and Delete close the page and have the task list reload.
    /// </summary>
    public class TaskVM : BaseViewModel
    {
        TaskService _taskService = new TaskService();
        LocationModel _selectedLocation;

        public TaskVM(TaskModel taskModel)
        {
            TaskModel = taskModel;
            PictureVM = new PictureVM { PicturePath = taskModel.PicturePath };
            DoneCommand = new Command(async () => await SaveAsync());
            DeleteCommand = new Command(async () => await DeleteAsync());
            // The load is fire and forget, so the constructor returns before the locations arrive.
            LoadLocations();
        }

        public TaskModel TaskModel { get; }
        public PictureVM PictureVM { get; }
        public List<LocationModel> LocationList { get; private set; } = new List<LocationModel>();

        public LocationModel SelectedLocation
        {
            get => _selectedLocation;
            set => SetProperty(ref _selectedLocation, value, onChanged: () =>
            {
                // Clearing the selection stores location id 0 and a null name.
                TaskModel.LocationId = value?.Id ?? 0;
                TaskModel.LocationName = value?.Name;
            });
        }

        public ICommand DoneCommand { get; }
        public ICommand DeleteCommand { get; }

        private async void LoadLocations()
        {
            LocationList = await Task.Run(() => new LocationService().All(IdentityRequestExt.Get()));
            // The list goes to the picker before its selection, which the picker would clear.
            OnPropertyChanged(nameof(LocationList));
            // An id with no match, such as 0 for a task without a location, leaves nothing
            // selected.
            SelectedLocation = LocationList.FirstOrDefault(l => l.Id == TaskModel.LocationId);
        }

        private async Task SaveAsync()
        {
            if (string.IsNullOrWhiteSpace(TaskModel.Title))
            {
                await DialogService.ShowAlertAsync("Alert", "Please enter a title.", "Ok");
                return;
            }

            // The picture file is read only when a new one was taken or picked, and otherwise no
            // picture bytes are sent.
            var request = new EditTaskRequest
            {
                Identity = IdentityRequestExt.Get(),
                Model = TaskModel,
                Picture = PictureVM.PictureFile == null ? null : File.ReadAllBytes(PictureVM.PictureFile)
            };
            // The list is flagged for reload only after the server call has finished.
            await DialogService.RunWithIndicator(string.Empty, Task.Run(() => _taskService.CreateOrEdit(request)));
            TaskListPage.Refresh = true;
            await Navigation.PopAsync();
        }

        private async Task DeleteAsync()
        {
            // A new task is not on the server yet: its page just closes.
            if (TaskModel.Id != 0)
            {
                if (!await DialogService.Confirm("Are you sure?"))
                    return;
                var request = new IdentityItemRequest { Identity = IdentityRequestExt.Get(), ItemId = TaskModel.Id };
                await DialogService.RunWithIndicator(string.Empty, Task.Run(() => _taskService.Delete(request)));
                // The flag is set only when a server delete happened, since closing a new task
                // changes nothing on the server.
                TaskListPage.Refresh = true;
            }
            await Navigation.PopAsync();
        }
    }
}

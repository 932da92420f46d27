/*
 * Backs the task list. OnLoadDataAsync fetches all of the company's tasks off the UI thread into a
 * private cache, stops the refresh spinner and applies the current search. SearchChanged filters
 * that cache again without another server call.
 */
using App.Forms;
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Models.Task;
using QAQC.Service.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace App.Module.Forms.Tasks.ViewModels
{
    /// <summary>
    /// The company's tasks; SearchChanged narrows the loaded tasks to the titles holding
    /// SearchPattern.
    /// </summary>
    public class TaskListVM : BaseViewModel
    {
        TaskService _taskService = new TaskService();
        List<TaskModel> _tasks = new List<TaskModel>();

        public TaskListVM()
        {
            OnLoadDataCommand = new Command(async () => await OnLoadDataAsync());
            SearchChanged = new Command(Search);
        }

        public List<TaskModel> TaskList { get; private set; } = new List<TaskModel>();
        public string SearchPattern { get; set; }

        public ICommand OnLoadDataCommand { get; }
        public ICommand SearchChanged { get; }

        private async Task OnLoadDataAsync()
        {
            // The cache is replaced whole, so searches after a reload work on the fresh data.
            _tasks = await Task.Run(() => _taskService.All(IdentityRequestExt.Get()));
            IsRefreshing = false;
            Search();
        }

        private void Search()
        {
            // An empty pattern keeps every task. A null title counts as empty text and so matches
            // only an empty pattern. For example, "leak" keeps "Roof Leak" in any case.
            TaskList = _tasks.Where(t => string.IsNullOrEmpty(SearchPattern) || (t.Title ?? "").IndexOf(SearchPattern, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            OnPropertyChanged(nameof(TaskList));
        }
    }
}

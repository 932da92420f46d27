/*
 * Shows the task list through a TaskListVM and opens TaskPage to add or edit a task. Data loads
 * once in the constructor. After that, setting the static Refresh flag causes a single reload the
 * next time the page appears.
 */
using App.Module.Base.Services;
using App.Module.Forms.Tasks.ViewModels;
using QAQC.Service.Core.Models.Task;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace App.Module.Tasks.Views
{
    public partial class TaskListPage : ContentPage
    {
        private TaskListVM _vm;

        /// <summary>
        /// Static, so one flag is shared by every instance of the page.
        /// </summary>
        public static bool Refresh = false;

        public TaskListPage()
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);
            _vm = new TaskListVM();
            _vm.PropertyChanged += (object ss, PropertyChangedEventArgs ee) =>
            {
                if (ee.PropertyName == "TaskList")
                {
                    // Shows the empty-state panel only when the reloaded list has zero tasks.
                    noPanel.IsVisible = _vm.TaskList.Count == 0;
                }
            };
            _vm.Navigation = Navigation;
            BindingContext = _vm;
            _vm.OnLoadDataCommand.Execute(false);
        }

        void OnAdd(object sender, EventArgs e)
        {
            // Passes null, unlike OnItemSelected, which passes the tapped task.
            TaskPage page = new TaskPage(null);
            Navigation.PushAsync(page);
        }

        void SearchTextChanged(object sender, TextChangedEventArgs e)
        {

        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as TaskModel;
            // Clearing SelectedItem below fires this handler again with null, which returns here.
            if (item == null)
                return;

            await Navigation.PushAsync(new TaskPage(item));

            // Manually deselect item.
            ItemsListView.SelectedItem = null;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Refresh)
            {
                _vm.OnLoadDataCommand.Execute(false);
                // Cleared after the reload so that each request triggers only one reload.
                Refresh = false;
            }
        }
    }
}

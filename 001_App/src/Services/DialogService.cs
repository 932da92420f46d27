/*
 * Shows alerts, confirmations and an action sheet on Application.Current.MainPage, and sets that
 * page's IsBusy while awaited work runs.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace App.Services
{
    /// <summary>
    /// Alerts, confirmations and the busy indicator, shown over the app's main page.
    /// </summary>
    public class DialogService
    {
        /// <summary>
        /// Read on every call, so dialogs go to whichever page is main at that moment.
        /// </summary>
        static Page MainPage => Application.Current.MainPage;

        /// <summary>
        /// Runs action on the thread pool, so the UI thread stays free while the indicator shows.
        /// </summary>
        public async Task<T> RunWithIndicator<T>(string message, Func<T> action)
        {
            return await RunWithIndicator(message, Task.Run(action));
        }

        public async Task<T> RunWithIndicator<T>(string message, Task<T> task)
        {
            MainPage.IsBusy = true;
            try
            {
                return await task;
            }
            finally
            {
                // In finally so the indicator clears even when the task throws; the exception
                // still reaches the caller.
                MainPage.IsBusy = false;
            }
        }

        public Task Info(string message)
        {
            return MainPage.DisplayAlert("Info", message, "Ok");
        }

        public Task ShowAlertAsync(string title, string message, string cancel)
        {
            return MainPage.DisplayAlert(title, message, cancel);
        }

        public Task<bool> Confirm(string message)
        {
            return MainPage.DisplayAlert("Confirm", message, "Yes", "No");
        }

        public Task<string> ActionSheet(string title, string[] buttons)
        {
            return MainPage.DisplayActionSheet(title, "Cancel", null, buttons);
        }
    }
}

using System;

using App.FenlaZo.Account.Views;
using App.Module.Base.Services;
using App.Module.Feedbacks.Views;
using App.Module.Jobs.Views;
using App.Module.Permissions.ViewModels;
using App.Module.Permissions.Views;
using App.Module.Settings.ViewModels;
using App.Module.Tasks.Views;
using QAQC.Service.Core.Models.Account;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Settings.Views
{
    /// <summary>
    /// No change notification, so property edits made after binding do not refresh the bound UI.
    /// </summary>
    public class MenuItem
    {
        public string Icon { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public Object Tag { get; set; }
    }
}

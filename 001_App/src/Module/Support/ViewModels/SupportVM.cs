using System;
using System.Threading.Tasks;
using System.Windows.Input;
using App.Forms;
using App.Module.Base.Models;
using App.Module.Support.Models;
using App.Module.Support.Services;
using App.Module.Support.Views;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;


namespace App.Module.Support.ViewModels
{
    
    public class SupportVM : BaseViewModel
    {
        public string WindowTitle { get; set; } = "Support Form";

        public SupportModel Model { get; set; }
        
        public ICommand OnSendCommand { get; }
        
        public SupportVM(string appKey, string name, string email)
        {
            Model = new SupportModel
            {
                Name = name,
                Email = email,
                Message = "",
                AppName = appKey
            };

#if __ANDROID__
            Model.Platform = "droid";
#elif __IOS__
            Model.Platform = "ios";
#endif
            OnSendCommand = new Command(async () => await OnSend());
        }

        async Task OnSend()
        {
            var supportService = new SupportService();
            var request = new SupportRequest()
            {
                Model = Model
            };

            var response = await DialogService.RunWithIndicator("", () => supportService.Send(request) );
             
            if (response)
            {
                await Navigation.PopPopupAsync(); 
                await DialogService.Info("Message has been sent successfully.");
            }
            else
            {
                await DialogService.Info("Something went wrong. Please contact technical support.");
            }
        }
    }
}

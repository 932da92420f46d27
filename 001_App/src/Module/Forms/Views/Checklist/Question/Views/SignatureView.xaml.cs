using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Extensions;
using System.IO;
using App.Forms.ViewModels.Forms;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    public partial class SignatureView
    {
        public SignatureView ()
        {
            InitializeComponent ();


            var signatureTap = new Xamarin.Forms.TapGestureRecognizer ();
            signatureTap.Tapped += (sender, e) => {

                var formVm = ParentView.BindingContext as FormVM;
                var currentQuestion = BindingContext as QAQC.Service.Core.Models.Form.Question.QuestionModel;

                var image = sender as Xamarin.Forms.Image;

                var signaturePopup = new SignaturePopup (formVm.Form.Id);

                signaturePopup.CloseClicked += (sender2, e2) => {

                    if (string.IsNullOrEmpty (signaturePopup.SignaturePath)) {
                        return;
                    }

                    var sigPath = signaturePopup.SignaturePath;

                    image.Source = Xamarin.Forms.ImageSource.FromStream (() => {
                        return System.IO.File.OpenRead (sigPath);
                    });

                    currentQuestion.Answer = Path.Combine ("content", Path.GetFileName (sigPath));

                };

                this.Navigation.PushPopupAsync (signaturePopup);
            };

            this.signatureImage.GestureRecognizers.Add (signatureTap);
        }


    }
}

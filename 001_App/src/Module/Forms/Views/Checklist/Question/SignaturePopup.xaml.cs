/*
 * Lets the user draw a signature in a popup and, on close, saves a non-blank drawing as a JPEG
 * file for the audit. SignaturePath is reset to empty on each close. It is set to the file path
 * only after the image is fully written. The popup is then removed and CloseClicked raised, so a
 * handler reading SignaturePath sees the result of that close, or an empty string if nothing was
 * drawn.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using SignaturePad.Forms;
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using App.Module.Forms.Tools;

namespace App.Module.Forms.Views.Checklist.Question
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignaturePopup : PopupPage
    {
        public string AuditId { get; }
        public string SignaturePath { get; private set; }

        public SignaturePopup(string auditId)
        {
            this.AuditId = auditId;
            InitializeComponent();

            var signature = new SignaturePadView()
            {
                StrokeWidth = 3,
                StrokeColor = Color.Black
            };

            signature.HeightRequest = 300;

            this.contentView.Content = signature;

            this.closeBtn.Clicked += async (sender, e) =>
            {
                SignaturePath = string.Empty;

                if (!signature.IsBlank)
                {
                    // Signatures are stored in a content subfolder of the audit's directory, which
                    // is created on first use.
                    string dir = System.IO.Path.Combine(AuditManager.GetAuditDirPath(AuditId), "content");

                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);


                    // A new GUID for each file name keeps a later signature from overwriting an
                    // earlier one.
                    string imageFileName = string.Format("{0}.jpg", Guid.NewGuid());
                    var imageLocalPath = System.IO.Path.Combine(dir, imageFileName);


                    // The drawing is rendered onto white at 600 by 600 because JPEG has no
                    // transparency.
                    using (var signatureImage = await signature.GetImageStreamAsync(SignatureImageFormat.Jpeg, new ImageConstructionSettings { BackgroundColor = Color.White, DesiredSizeOrScale = new SizeOrScale(600, 600, SizeOrScaleType.Size) }))
                    {
                        using (var stream = new FileStream(imageLocalPath, FileMode.Create, FileAccess.Write))
                        {
                            signatureImage.CopyTo(stream);
                        }
                    }

                    SignaturePath = imageLocalPath;
                }

                await this.Navigation.PopPopupAsync();
                
                if (CloseClicked != null)
                {
                    CloseClicked(this, EventArgs.Empty);
                }

            };
        }

        public event EventHandler CloseClicked;
    }
}

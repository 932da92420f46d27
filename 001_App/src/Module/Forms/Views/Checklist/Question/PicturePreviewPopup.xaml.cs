/*
 * Shows the picture at the given path as the background of a drawing pad, so the user can mark it
 * up with red strokes. When the close button is pressed, anything drawn is saved as a JPEG over
 * the same file. The popup is then popped and CloseClicked is raised.
 */
using System;
using System.IO;
using App.Module.Base.Services;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using SignaturePad.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PicturePreviewPopup : PopupPage
    {
        public PicturePreviewPopup(string pictureFilePath)
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);

            // The background is a stream factory, so the file is opened when the image loads
            // rather than being read here.
            var previewPad = new SignaturePadView
            {
                StrokeWidth = 3,
                StrokeColor = Color.FromHex("e60000"),
                CaptionText = "",
                PromptText = "",
                SignatureLineColor = Color.Transparent,
                BackgroundImageAspect = Aspect.AspectFill,
                BackgroundImage = ImageSource.FromStream(() => File.OpenRead(pictureFilePath)),
                HeightRequest = 600
            };
            contentView.Content = previewPad;

            closeBtn.Clicked += async (sender, e) =>
            {
                // When nothing was drawn, nothing is written, so an untouched preview leaves the
                // picture file as it was.
                if (!previewPad.IsBlank)
                {
                    var directory = System.IO.Path.GetDirectoryName(pictureFilePath);
                    if (!System.IO.Directory.Exists(directory))
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }

                    using (var stream = await previewPad.GetImageStreamAsync(SignatureImageFormat.Jpeg))
                    {
                        // FileMode.Create truncates an existing file, so the pad's image replaces
                        // the original picture at the same path.
                        using (var fileStream = new FileStream(pictureFilePath, FileMode.Create, FileAccess.Write))
                        {
                            stream.CopyTo(fileStream);
                        }
                    }
                }

                await Navigation.PopPopupAsync();
                // This runs after the pop completes, so handlers see the popup already closed.
                CloseClicked?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler CloseClicked;
    }
}

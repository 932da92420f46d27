using Plugin.Media.Abstractions;
using Plugin.Media;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;
using System;
using System.IO;
using App.Forms.ViewModels.Forms;
using App.Module.Forms.Tools;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    public partial class PictureView
    {
        /// <summary>
        /// The audit whose directory holds the pictures; picture sources are relative to that
        /// directory.
        /// </summary>
        public string AuditId { get; }
        
        /// <summary>
        /// Maps each of the five slots to the picture it shows. Null marks an empty slot, and
        /// tapping one opens the picker.
        /// </summary>
        private Dictionary<Xamarin.Forms.Image, QAQC.Service.Core.Models.Form.Picture.PictureModel> _slotPictures = new Dictionary<Xamarin.Forms.Image, QAQC.Service.Core.Models.Form.Picture.PictureModel>();

        public PictureView (string auditId)
        {
            InitializeComponent ();
            this.AuditId = auditId;

            // One recognizer serves all five slots; the tapped Image arrives as the sender.
            var imgTapGesture = new Xamarin.Forms.TapGestureRecognizer ();
            imgTapGesture.Tapped += ImageTapped;

            pic1.GestureRecognizers.Add (imgTapGesture);
            pic2.GestureRecognizers.Add (imgTapGesture);
            pic3.GestureRecognizers.Add (imgTapGesture);
            pic4.GestureRecognizers.Add (imgTapGesture);
            pic5.GestureRecognizers.Add (imgTapGesture);

            _slotPictures.Add (pic1, null);
            _slotPictures.Add (pic2, null);
            _slotPictures.Add (pic3, null);
            _slotPictures.Add (pic4, null);
            _slotPictures.Add (pic5, null);

            // Redraws the slots whenever another question is bound.
            this.BindingContextChanged += (sender, e) => {
                this.Invalidate ();
            };
        }

        /// <summary>
        /// Shows the bound question's pictures in list order. Pictures past the fifth are not
        /// shown; with no question bound, the slots are left as they are.
        /// </summary>
        private void Invalidate ()
        {
            var currentQuestion = this.BindingContext as QAQC.Service.Core.Models.Form.Question.QuestionModel;

            if (null == currentQuestion) {
                return;
            }

            // Sources are relative to this directory, for example "content/<guid>.jpg".
            var auditDirPath = AuditManager.GetAuditDirPath (AuditId);

            // Slots past this question's pictures are emptied, so none keeps an earlier question's.
            foreach (var pic in new [] { pic1, pic2, pic3, pic4, pic5 }) {
                _slotPictures [pic] = null;
                pic.Source = "add_image";
            }

            var index = 0;

            foreach (var p in currentQuestion.Pictures) {
                var imageLocalPath = Path.Combine (auditDirPath, p.Source);
                // The file is opened when the image reads the stream, not here, so a missing file
                // fails only at that point.
                var source = Xamarin.Forms.ImageSource.FromStream (() => File.OpenRead (imageLocalPath));

                if (0 == index) {
                    _slotPictures [pic1] = p;
                    pic1.Source = source;
                }

                if (1 == index) {
                    _slotPictures [pic2] = p;
                    pic2.Source = source;
                }

                if (2 == index) {
                    _slotPictures [pic3] = p;
                    pic3.Source = source;
                }

                if (3 == index) {
                    _slotPictures [pic4] = p;
                    pic4.Source = source;
                }

                if (4 == index) {
                    _slotPictures [pic5] = p;
                    pic5.Source = source;
                }

                ++index;
            }

        }

        /// <summary>
        /// FileMode.Create overwrites any file already at the path.
        /// </summary>
        private void SaveFileStream (string path, Stream stream)
        {
            using (var fileStream = new FileStream (path, FileMode.Create, FileAccess.Write)) {
                stream.CopyTo (fileStream);
                fileStream.Dispose ();
            }
        }

        /// <summary>
        /// A filled slot opens a preview that can delete its picture. An empty slot asks for a
        /// camera or library photo and stores it under the audit's content directory.
        /// </summary>
        async void ImageTapped (object sender, EventArgs args)
        {
            var currentQuestion = this.BindingContext as QAQC.Service.Core.Models.Form.Question.QuestionModel;

            var image = sender as Xamarin.Forms.Image;

            var auditDirPath = AuditManager.GetAuditDirPath (AuditId);
            var contentDirectory = Path.Combine (auditDirPath, "content");
            // A new name for each tap, used for both the camera's file and the stored copy.
            var newPictureFileName = string.Format ("{0}.jpg", Guid.NewGuid ());

            var picture = _slotPictures [image];

            if (null != picture) {
                var currentPicturePath = Path.Combine (auditDirPath, picture.Source);

                var preview = new PicturePreviewPage (currentPicturePath);

                // Removes the picture from the question, empties the slot and deletes the file if
                // it is still there.
                preview.DeleteClicked += (s, e) => {
                    currentQuestion.Pictures.Remove (picture);
                    _slotPictures [image] = null;

                    image.Source = "add_image.png";

                    if (File.Exists (currentPicturePath)) {
                        File.Delete (currentPicturePath);
                    }
                };

                await ParentView.Navigation.PushAsync (preview);
                return;
            }

            var dialogService = DependencyService.Get<global::App.Services.DialogService> ();

            // Cancel or dismissal matches neither option, so mediaFile stays null and nothing
            // changes.
            var actionSheetResult = await dialogService.ActionSheet ("Select a Picture", new string [] { "Camera", "Photos" });

            await CrossMedia.Current.Initialize ();
            MediaFile mediaFile = null;

            if (actionSheetResult == "Photos") {
                if (!CrossMedia.Current.IsPickPhotoSupported) {
                    await dialogService.Info (":( Permission not granted to photos.");
                    return;
                }


                // Shrinks the photo so its longer side is at most 800 pixels, at quality 40.
                mediaFile = await CrossMedia.Current.PickPhotoAsync (new PickMediaOptions {
                    CompressionQuality = 40,
                    MaxWidthHeight = 800,
                    PhotoSize = PhotoSize.MaxWidthHeight,
                    CustomPhotoSize = 800
                });
            }

            if (actionSheetResult == "Camera") {
                await CrossMedia.Current.Initialize ();

                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported) {
                    await dialogService.ShowAlertAsync ("No Camera", ":( No camera available.", "OK");
                    return;
                }

                if (CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported) {
                    var storeCameraMediaOptions = new StoreCameraMediaOptions ();
                    // The camera writes into Temp; that file is deleted once it has been copied
                    // into the audit.
                    storeCameraMediaOptions.Directory = "Temp";
                    storeCameraMediaOptions.Name = newPictureFileName;

                    storeCameraMediaOptions.CompressionQuality = 40;
                    storeCameraMediaOptions.PhotoSize = PhotoSize.MaxWidthHeight;
                    storeCameraMediaOptions.MaxWidthHeight = 800;
                    storeCameraMediaOptions.CustomPhotoSize = 800;

                    try {
                        mediaFile = await CrossMedia.Current.TakePhotoAsync (storeCameraMediaOptions);
                    } catch (Exception) {
                        await dialogService.ShowAlertAsync ("Alert", "Camera permission(s) are required.", "OK");
                        return;
                    }
                }
            }

            // A cancelled pick or capture leaves this null.
            if (null == mediaFile) {
                return;
            }

            // Created the first time an audit stores a picture.
            if (!Directory.Exists (contentDirectory)) {
                Directory.CreateDirectory (contentDirectory);
            }

            var imageLocalPath = Path.Combine (contentDirectory, newPictureFileName);

            // The stream is rotated to the photo's orientation before it is saved.
            using (var mediaStream = mediaFile.GetStreamWithImageRotatedForExternalStorage ()) {
                SaveFileStream (imageLocalPath, mediaStream);
            }

            // Once copied, only the audit's copy is kept.
            File.Delete (mediaFile.Path);

            // Read again after the awaits; any picture now in the slot is dropped from the
            // question.
            var oldPicture = _slotPictures [image];

            if (null != oldPicture && currentQuestion.Pictures.Contains (oldPicture)) {
                currentQuestion.Pictures.Remove (oldPicture);

                var oldImageLocalPath = Path.Combine (contentDirectory, oldPicture.Source);

                if (File.Exists (oldImageLocalPath)) {
                    File.Delete (oldImageLocalPath);
                }
            }

            image.Source = Xamarin.Forms.ImageSource.FromStream (() => File.OpenRead (imageLocalPath));

            // The source is relative to the audit directory, matching how Invalidate resolves it.
            var newPicture = new QAQC.Service.Core.Models.Form.Picture.PictureModel {
                Id = Guid.NewGuid ().ToString (),
                Source = "content/" + newPictureFileName
            };

            // Appended to the list. On the next Invalidate, pictures fill slots in list order, so
            // this one may move to another slot.
            currentQuestion.Pictures.Add (newPicture);

            _slotPictures [image] = newPicture;
        }

    }

}

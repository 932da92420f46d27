using App.Forms;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace App.Module.Forms.Tasks.ViewModels
{
    /// <summary>
    /// The task's picture behind the task PictureView: PickCommand takes one with the camera or
    /// picks one from the gallery into the app's folder, where it waits until the task is saved.
    /// </summary>
    public class PictureVM : BaseViewModel
    {
        string _picturePath;

        public PictureVM()
        {
            PickCommand = new Command(async () => await PickAsync());
        }

        /// <summary>
        /// The picture shown: the task's picture on the server, or the new one.
        /// </summary>
        public string PicturePath
        {
            get => _picturePath;
            set => SetProperty(ref _picturePath, value);
        }

        /// <summary>
        /// The new picture's file; null while the task keeps its picture.
        /// </summary>
        public string PictureFile { get; private set; }

        public ICommand PickCommand { get; }

        private async Task PickAsync()
        {
            var actionSheetResult = await DialogService.ActionSheet("Select a Picture", new string[] { "Camera", "Photos" });
            await CrossMedia.Current.Initialize();

            var fileName = string.Format("{0}.jpg", Guid.NewGuid());
            var options = new StoreCameraMediaOptions { Directory = "Temp", Name = fileName, CompressionQuality = 40, PhotoSize = PhotoSize.MaxWidthHeight, MaxWidthHeight = 800 };
            MediaFile mediaFile = null;
            if (actionSheetResult == "Camera")
                mediaFile = await CrossMedia.Current.TakePhotoAsync(options);
            if (actionSheetResult == "Photos")
                mediaFile = await CrossMedia.Current.PickPhotoAsync(options);
            if (mediaFile == null)
                return;

            PictureFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
            using (var stream = mediaFile.GetStreamWithImageRotatedForExternalStorage())
            using (var file = File.Create(PictureFile))
                stream.CopyTo(file);
            File.Delete(mediaFile.Path);
            PicturePath = PictureFile;
        }
    }
}

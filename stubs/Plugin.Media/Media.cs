// Stand-in for the phone's camera and photo gallery, written from the app's calls. The camera
// takes a blank white JPEG into the store options' folder and name under $HOME/sdcard/Pictures;
// the gallery is a folder (the PHOTO_GALLERY setting, default $HOME/gallery) and picking hands a
// copy of its first picture, by name, as the chosen one (none when the folder is empty).
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using SkiaSharp;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize
    {
        Full,
        Custom,
        MaxWidthHeight
    }

    public class PickMediaOptions
    {
        public int CompressionQuality { get; set; } = 100;
        public int? MaxWidthHeight { get; set; }
        public PhotoSize PhotoSize { get; set; }
        public int CustomPhotoSize { get; set; } = 100;
    }

    public class StoreCameraMediaOptions : PickMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path) => Path = path;

        public string Path { get; }

        public Stream GetStreamWithImageRotatedForExternalStorage() => File.OpenRead(Path);
    }
}

namespace Plugin.Media
{
    public class Media
    {
        static string Home => Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

        /// <summary>
        /// Always true in this stub, unlike the plugin, which reports whether the device has a
        /// camera.
        /// </summary>
        public bool IsCameraAvailable => true;

        public bool IsTakePhotoSupported => true;

        public bool IsPickPhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// This stub writes a blank picture at once, unlike the plugin, which opens the camera and
        /// gives null when the user cancels.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var folder = Path.Combine(Home, "sdcard", "Pictures", options.Directory ?? string.Empty);
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, options.Name ?? $"IMG_{DateTime.Now:yyyyMMdd_HHmmss}.jpg");
            var size = options.MaxWidthHeight ?? 800;
            using (var bitmap = new SKBitmap(size, size * 3 / 4))
            {
                bitmap.Erase(SKColors.White);
                using (var file = File.Create(path))
                    bitmap.Encode(file, SKEncodedImageFormat.Jpeg, options.CompressionQuality);
            }
            return Task.FromResult(new MediaFile(path));
        }

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options)
        {
            var gallery = Environment.GetEnvironmentVariable("PHOTO_GALLERY") ?? Path.Combine(Home, "gallery");
            var picture = Directory.Exists(gallery)
                ? Directory.GetFiles(gallery).Where(f => f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".png", StringComparison.OrdinalIgnoreCase)).OrderBy(f => f).FirstOrDefault()
                : null;
            if (picture == null)
                return Task.FromResult<MediaFile>(null);
            var cache = Path.Combine(Home, "sdcard", "cache");
            Directory.CreateDirectory(cache);
            var copy = Path.Combine(cache, Guid.NewGuid() + Path.GetExtension(picture));
            File.Copy(picture, copy);
            return Task.FromResult(new MediaFile(copy));
        }
    }

    public static class CrossMedia
    {
        public static Media Current { get; } = new Media();
    }
}

/*
 * Shares a file through the Android send chooser. The file is moved, not copied, into the app's
 * external cache directory under a name fixed by its extension, and the send intent's type is
 * chosen by that same extension. The chooser is started from the application context, and the
 * returned task is already complete when the method returns.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Net;
using App.Forms.Services;
using System.Threading.Tasks;

namespace App.Forms.Droid.Services
{
    public class DroidShare
    {
        private readonly Context _context;

        public DroidShare()
        {
            _context = Android.App.Application.Context;
        }

        public Task Show(string title, string message, string filePath)
        {
            var extension = Path.GetExtension(filePath);
            var mimeType = string.Empty;
            // The extension match is case-sensitive, so a file ending in ".PDF" falls to the
            // octet-stream default.
            switch (extension)
            {
                case ".pdf":
                    mimeType = "application/pdf";
                    break;
                case ".png":
                    mimeType = "image/png";
                    break;
                default:
                    mimeType = "application/octet-stream";
                    break;
            }
            // The destination name is fixed per extension, so each share replaces the previous copy of
            // its kind. The old copy is deleted first because File.Move fails when the destination already exists.
            var externalDir = _context.ExternalCacheDir.Path;
            var externalFilePath = Path.Combine(externalDir, "audit" + extension);
            if(File.Exists(externalFilePath))
            {
                File.Delete(externalFilePath);
            }
            File.Move(filePath, externalFilePath);
            
            var intent = new Intent(Intent.ActionSend);
            intent.SetType(mimeType);
            intent.PutExtra(Intent.ExtraStream, Uri.Parse("content://" + externalFilePath));
            intent.PutExtra(Intent.ExtraText, string.Empty);
            intent.PutExtra(Intent.ExtraSubject, message ?? string.Empty);
            
            var chooserIntent = Intent.CreateChooser(intent, title ?? string.Empty);
            // SetFlags replaces all existing flags, so it must come before the AddFlags calls or
            // it would drop them. NewTask is required because StartActivity is called on the
            // application context rather than on an Activity.
            chooserIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
            chooserIntent.AddFlags(ActivityFlags.ClearTop);
            chooserIntent.AddFlags(ActivityFlags.NewTask);
            _context.StartActivity(chooserIntent);
            return Task.FromResult(true);
        }
    }
}

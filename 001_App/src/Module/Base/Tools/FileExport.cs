/*
 * Shares a file on Android by moving it into the external cache directory and opening the system
 * share chooser for it. Show picks a MIME type from the extension, relocates the file, builds a
 * send intent pointing at the new path and starts the chooser from the application context.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using App.Module.Base.Tools;

namespace App.Module.Base.Tools
{
    public class FileExport
    {
        readonly Context _context;

        public FileExport()
        {
            _context = Android.App.Application.Context;
        }

        public Task Show(string title, string message, string filePath)
        {
            //Get mime-type
            var extension = Path.GetExtension(filePath);
            string mimeType = String.Empty;
            // Only .pdf and .png get a specific type, matched case-sensitively; "report.PDF" falls
            // to application/octet-stream.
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

            // The destination name is always audit.pdf, and an earlier copy is deleted first
            // because File.Move fails when the target already exists.
            var newPath = Path.Combine(_context.ExternalCacheDir.Path, "audit.pdf");
            if (File.Exists(newPath))
            {
                File.Delete(newPath);
            }
            File.Move(filePath, newPath);

            Intent shareIntent = new Intent(Intent.ActionSend);
            shareIntent.SetType(mimeType);
            shareIntent.PutExtra(Intent.ExtraStream, Android.Net.Uri.Parse("file://" + newPath));
            shareIntent.PutExtra(Intent.ExtraText, String.Empty);
            shareIntent.PutExtra(Intent.ExtraSubject, message ?? String.Empty);

            Intent chooserIntent = Intent.CreateChooser(shareIntent, title ?? String.Empty);
            // SetFlags replaces the flags and AddFlags adds to them, so all three are in effect
            // when the chooser starts.
            chooserIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
            chooserIntent.AddFlags(ActivityFlags.ClearTop);
            // NewTask is required because the chooser is started from the application context
            // rather than from an activity.
            chooserIntent.AddFlags(ActivityFlags.NewTask);

            _context.StartActivity(chooserIntent);

            return Task.FromResult(true);
        }
    }
}

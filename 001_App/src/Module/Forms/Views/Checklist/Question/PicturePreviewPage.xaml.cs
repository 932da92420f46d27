/*
 * Displays one picture from a file path as a full page. Close and delete both pop the page, and
 * delete also raises DeleteClicked so the page that opened it can remove the picture.
 */
using System;
using App.Module.Base.Services;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question
{
    public partial class PicturePreviewPage : ContentPage
    {
        public event EventHandler DeleteClicked;

        public PicturePreviewPage(string pictureFilePath)
        {
            InitializeComponent();

            AppAnalytics.SelectView(this);

            Title = "Preview";

            imageView.Source = pictureFilePath;
        }

        private async void OnCloseClicked(object sender, System.EventArgs e)
        {
            await Navigation.PopAsync();
        }

        private async void OnDeleteClicked(object sender, EventArgs e)
        {
            // The page is popped before the event fires, so subscribers run only after the
            // navigation back has finished.
            await Navigation.PopAsync();

            DeleteClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}

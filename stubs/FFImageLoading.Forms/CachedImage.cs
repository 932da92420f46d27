// Replacement of the FFImageLoading.Forms package, written from the app's XAML: CachedImage is
// Xamarin.Forms' own Image (Source, Aspect), which loads its source itself, plus the
// DownsampleToViewSize setting.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        /// <summary>
        /// Decodes the picture at the view's size rather than its own; the Image shows it at the
        /// view's size either way.
        /// </summary>
        public bool DownsampleToViewSize { get; set; }
    }
}

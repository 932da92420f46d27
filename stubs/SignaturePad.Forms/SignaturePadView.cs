// Replacement of the SignaturePad.Forms control, written from the app's calls: a view that keeps
// the strokes drawn on it (the phone's draw command adds one) and renders them, over its
// background image where one is set, to a JPEG or PNG with SkiaSharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SkiaSharp;
using Xamarin.Forms;

namespace SignaturePad.Forms
{
    public enum SignatureImageFormat
    {
        Png,
        Jpeg
    }

    public enum SizeOrScaleType
    {
        Size,
        Scale
    }

    /// <summary>
    /// Size: the image's width and height in pixels. Scale: factors applied to the pad's size.
    /// </summary>
    public struct SizeOrScale
    {
        public SizeOrScale(float x, float y, SizeOrScaleType type)
        {
            X = x;
            Y = y;
            Type = type;
        }

        public float X { get; }
        public float Y { get; }
        public SizeOrScaleType Type { get; }
    }

    /// <summary>
    /// There is no ShouldCrop here: the image always covers the whole pad. SignaturePad.Forms crops
    /// to the strokes by default.
    /// </summary>
    public class ImageConstructionSettings
    {
        public Color? BackgroundColor { get; set; }
        public SizeOrScale? DesiredSizeOrScale { get; set; }
    }

    public class SignaturePadView : ContentView
    {
        public float StrokeWidth { get; set; } = 2;
        public Color StrokeColor { get; set; } = Color.Black;
        public string CaptionText { get; set; }
        public string PromptText { get; set; }
        public Color SignatureLineColor { get; set; }
        public Aspect BackgroundImageAspect { get; set; }
        public ImageSource BackgroundImage { get; set; }

        /// <summary>
        /// The strokes drawn so far, each a line through its points in the pad's units.
        /// </summary>
        public List<Point[]> Strokes { get; } = new List<Point[]>();

        public bool IsBlank => Strokes.Count == 0;

        public Task<Stream> GetImageStreamAsync(SignatureImageFormat format) =>
            GetImageStreamAsync(format, new ImageConstructionSettings());

        public async Task<Stream> GetImageStreamAsync(SignatureImageFormat format, ImageConstructionSettings settings)
        {
            double width = Width > 0 ? Width : WidthRequest > 0 ? WidthRequest : 360;
            double height = Height > 0 ? Height : HeightRequest > 0 ? HeightRequest : 300;
            var size = settings.DesiredSizeOrScale ?? new SizeOrScale(1, 1, SizeOrScaleType.Scale);
            var pixels = size.Type == SizeOrScaleType.Size
                ? new SKSizeI((int)size.X, (int)size.Y)
                : new SKSizeI((int)(width * size.X), (int)(height * size.Y));
            var background = await LoadBackground();
            using (var surface = SKSurface.Create(new SKImageInfo(pixels.Width, pixels.Height)))
            {
                var canvas = surface.Canvas;
                canvas.Clear(ToSkia(settings.BackgroundColor ?? (format == SignatureImageFormat.Jpeg ? Color.White : Color.Transparent)));
                if (background != null)
                {
                    var fill = BackgroundImageAspect == Aspect.AspectFill ? Math.Max(pixels.Width / (float)background.Width, pixels.Height / (float)background.Height)
                        : BackgroundImageAspect == Aspect.AspectFit ? Math.Min(pixels.Width / (float)background.Width, pixels.Height / (float)background.Height)
                        : 0;
                    var target = fill == 0 ? SKRect.Create(pixels.Width, pixels.Height)
                        : SKRect.Create((pixels.Width - background.Width * fill) / 2, (pixels.Height - background.Height * fill) / 2, background.Width * fill, background.Height * fill);
                    canvas.DrawBitmap(background, target);
                    background.Dispose();
                }
                canvas.Scale((float)(pixels.Width / width), (float)(pixels.Height / height));
                using (var paint = new SKPaint { Color = ToSkia(StrokeColor), StrokeWidth = StrokeWidth, IsStroke = true, IsAntialias = true, StrokeCap = SKStrokeCap.Round })
                {
                    foreach (var stroke in Strokes)
                        canvas.DrawPoints(SKPointMode.Polygon, stroke.Select(p => new SKPoint((float)p.X, (float)p.Y)).ToArray(), paint);
                }
                using (var image = surface.Snapshot())
                using (var data = image.Encode(format == SignatureImageFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png, 90))
                    return new MemoryStream(data.ToArray());
            }
        }

        async Task<SKBitmap> LoadBackground()
        {
            switch (BackgroundImage)
            {
                case StreamImageSource stream:
                    using (var data = await stream.Stream(CancellationToken.None))
                        return SKBitmap.Decode(data);
                case FileImageSource file:
                    return SKBitmap.Decode(file.File);
                default:
                    return null;
            }
        }

        static SKColor ToSkia(Color color) =>
            new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
    }
}

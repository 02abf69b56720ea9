// Stand-in for IronOcr.OcrInput: the pages to read, each held as a PNG image. Every filter is
// one step of ImageMagick's convert over each page, applied at once, in the order called.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using AnyBitmap = IronSoftware.Drawing.AnyBitmap;
using Rectangle = IronSoftware.Drawing.Rectangle;

namespace IronOcr
{
    public class OcrInput : IDisposable
    {
        internal readonly List<byte[]> Pages = new List<byte[]>();

        /// <summary>Adds the image as a page; with a region, only that part of it.</summary>
        public void LoadImage(AnyBitmap image, Rectangle region = null)
        {
            byte[] png;
            using (var stream = new MemoryStream())
            {
                ((Bitmap)image).Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            if (region != null)
                png = Tool.Convert(png, $"-crop {region.Width}x{region.Height}+{region.X}+{region.Y} +repage");
            Pages.Add(png);
        }

        public OcrInputPage[] GetPages() => Pages.Select(page => new OcrInputPage(page)).ToArray();

        public void Sharpen() => Apply("-sharpen 0x1");

        /// <summary>Resamples each page to the given resolution (dots per inch), from the one the image states.</summary>
        public void EnhanceResolution(int targetDpi = 225) => Apply($"-units PixelsPerInch -resample {targetDpi}");

        /// <summary>Removes speckles; the advanced pass takes the median of each 3×3 neighbourhood instead.</summary>
        public void DeNoise(bool advanced = false) => Apply(advanced ? "-median 3" : "-despeckle");

        // The morphology filters work on the light parts of the image, as the operations are
        // defined: Dilate grows them, Erode shrinks them, Open removes light specks and Close
        // fills dark ones. With darkText they work on the dark text of a light page instead, so
        // Dilate thickens the text.
        public void Dilate(bool darkText = false) => Morphology(darkText ? "Erode" : "Dilate");

        public void Erode(bool darkText = false) => Morphology(darkText ? "Dilate" : "Erode");

        public void Open(bool darkText = false) => Morphology(darkText ? "Close" : "Open");

        public void Close(bool darkText = false) => Morphology(darkText ? "Open" : "Close");

        public void Binarize() => Apply("-colorspace Gray -threshold 50%");

        public void ToGrayScale() => Apply("-colorspace Gray");

        public void Invert(bool grayScale = false) => Apply(grayScale ? "-colorspace Gray -negate" : "-negate");

        /// <summary>Multiplies the contrast around mid grey: 1 leaves it, 1.1 raises it by a tenth.</summary>
        public void Contrast(float amount = 1.1f) =>
            Apply("-brightness-contrast 0x" + ((amount - 1) * 100).ToString(CultureInfo.InvariantCulture));

        /// <summary>Turns each page clockwise by the given degrees; the new corners are white.</summary>
        public void Rotate(int degrees) => Apply($"-background white -rotate {degrees} +repage");

        /// <summary>Straightens each page whose measured skew is at most maxAngle degrees.</summary>
        public void Deskew(int maxAngle = 45)
        {
            for (int i = 0; i < Pages.Count; i++)
            {
                string measured = System.Text.Encoding.UTF8.GetString(
                    Tool.Run("convert", "png:- -deskew 40% -format %[deskew:angle] info:", Pages[i]));
                if (Math.Abs(double.Parse(measured, CultureInfo.InvariantCulture)) <= maxAngle)
                    Pages[i] = Tool.Convert(Pages[i], "-background white -deskew 40% +repage");
            }
        }

        /// <summary>
        /// Resizes each page to the given percentage. A region given to LoadImage is cut out
        /// before any filter, so it is scaled with the page either way.
        /// </summary>
        public void Scale(int percent, bool scaleCropArea = true) => Apply($"-resize {percent}%");

        public void Dispose() => Pages.Clear();

        private void Morphology(string method) => Apply($"-morphology {method} Square:1");

        private void Apply(string operations)
        {
            for (int i = 0; i < Pages.Count; i++)
                Pages[i] = Tool.Convert(Pages[i], operations);
        }
    }

    /// <summary>One page of an OcrInput, as it stands after the filters so far.</summary>
    public class OcrInputPage
    {
        private readonly byte[] png;

        internal OcrInputPage(byte[] png) => this.png = png;

        public AnyBitmap ToBitmap() => new Bitmap(new MemoryStream(png));
    }
}

/*
 * Maps file extensions to image types and saves ImageSharp images in a chosen format. SaveAs turns
 * an ImageType into an AnyBitmap format, creates the target folder, and passes a fixed quality to
 * SaveWithFormat. SaveWithFormat then uses GetEncoder to pick an ImageSharp encoder. SetDpi only
 * changes resolution metadata.
 */
using System.IO;
using System.CodeDom.Compiler;
using Iron.Pdf;
using SixLabors.ImageSharp;
using Image = SixLabors.ImageSharp.Image;
using IImageEncoder = SixLabors.ImageSharp.Formats.IImageEncoder;
using BmpEncoder = SixLabors.ImageSharp.Formats.Bmp.BmpEncoder;
using GifEncoder = SixLabors.ImageSharp.Formats.Gif.GifEncoder;
using JpegEncoder = SixLabors.ImageSharp.Formats.Jpeg.JpegEncoder;
using PngEncoder = SixLabors.ImageSharp.Formats.Png.PngEncoder;
using TiffEncoder = SixLabors.ImageSharp.Formats.Tiff.TiffEncoder;
using WebpEncoder = SixLabors.ImageSharp.Formats.Webp.WebpEncoder;
using TiffCompression = SixLabors.ImageSharp.Formats.Tiff.Constants.TiffCompression;
using BmpBitsPerPixel = SixLabors.ImageSharp.Formats.Bmp.BmpBitsPerPixel;
using PixelResolutionUnit = SixLabors.ImageSharp.Metadata.PixelResolutionUnit;
using IronSoftware;
using IronSoftware.Drawing;
using Microsoft.Extensions.Logging;
using IronPdf.Imaging;

namespace Iron.Pdf.Extensions
{
    /// <summary>Internal bits for iron pdf</summary>
    internal static class ImageFileExtensions
    {
        public static ImageType GetImageType(this string filePath)
        {
            // The switch compares the extension exactly, so ".JPG" or ".Png" do not match. An
            // unknown or missing extension falls through to Png.
            var extension = Path.GetExtension(filePath);
            ImageType imageType;
            switch (extension)
            {
                case ".bmp": imageType = ImageType.Bmp; break;
                case ".gif": imageType = ImageType.Gif; break;
                case ".jpg": imageType = ImageType.Jpeg; break;
                case ".jpeg": imageType = ImageType.Jpeg; break;
                case ".png": imageType = ImageType.Png; break;
                case ".tif": imageType = ImageType.Tiff; break;
                case ".tiff": imageType = ImageType.Tiff; break;
                default: imageType = ImageType.Png; break;

            }
            return imageType;
        }
        public static void SaveAs(this Image image, ImageType imageType, string pathToSave)
        {
            AnyBitmap.ImageFormat format;
            // MultiPageTiff shares the Tiff format, and Bmp or any other unmatched type ends up as
            // Bmp.
            switch (imageType)
            {
                case ImageType.Jpeg: format = AnyBitmap.ImageFormat.Jpeg; break;
                case ImageType.Png: format = AnyBitmap.ImageFormat.Png; break;
                case ImageType.Gif: format = AnyBitmap.ImageFormat.Gif; break;
                case ImageType.Tiff: format = AnyBitmap.ImageFormat.Tiff; break;
                case ImageType.MultiPageTiff: format = AnyBitmap.ImageFormat.Tiff; break;
                default: format = AnyBitmap.ImageFormat.Bmp; break;
            }
            var dir = Path.GetDirectoryName(pathToSave);
            // Creates the folder before saving, so a new nested path does not fail. A bare file
            // name has an empty directory part and skips this step.
            if (!string.IsNullOrWhiteSpace(dir))
                Directory.CreateDirectory(dir);

            // A quality of 31 overrides the default of 100. Only the JPEG and WebP encoders read
            // it; the other formats ignore it.
            image.SaveWithFormat(pathToSave, format, 31);
        }
        public static void SetDpi(this Image image, int dpi)
        {
            // Only metadata is set, so pixel dimensions stay the same. For example, a dpi of 300
            // records 300 pixels per inch on both axes.
            image.Metadata.HorizontalResolution = dpi;
            image.Metadata.VerticalResolution = dpi;
            image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
        }
        private static void SaveWithFormat(this Image image, string filePath, AnyBitmap.ImageFormat imageFormat, int quality = 100)
        {
            var encoder = GetEncoder(imageFormat, quality);

            image.Save(filePath, encoder);
        }
        private static IImageEncoder GetEncoder(this AnyBitmap.ImageFormat imageFormat, int quality)
        {
            IImageEncoder encoder;
            switch (imageFormat)
            {
                case AnyBitmap.ImageFormat.Jpeg: encoder = new JpegEncoder() { Quality = quality }; break; // JPEG
                case AnyBitmap.ImageFormat.Gif: encoder = new GifEncoder(); break; // GIF
                case AnyBitmap.ImageFormat.Png: encoder = new PngEncoder(); break; // PNG       
                case AnyBitmap.ImageFormat.Webp: encoder = new WebpEncoder() { Quality = quality }; break; // WEBP
                // TIFF output is always LZW compressed.
                case AnyBitmap.ImageFormat.Tiff: encoder = new TiffEncoder() { Compression = TiffCompression.Lzw }; break; // TIFF
                // The fallback BMP is written at 24 bits per pixel with transparency support
                // turned on.
                default: encoder = new BmpEncoder() { BitsPerPixel = BmpBitsPerPixel.Pixel24, SupportTransparency = true }; break; // BMP   
            }
            return encoder;
        }
    }
}

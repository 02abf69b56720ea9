/*
 * Maps file extensions to ImageType and writes ImageSharp images to disk. GetImageType reads a
 * path's extension. SaveAs turns an ImageType into an AnyBitmap format, makes sure the target
 * directory exists, and hands off to SaveWithEncoder. SaveWithEncoder gets a configured ImageSharp
 * encoder from GetEncoder and saves the file. SetResolution changes only the metadata, never the
 * pixels.
 */
using System.IO;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats.Bmp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Formats.Tiff.Constants;
using SixLabors.ImageSharp.Formats.Webp;
using SixLabors.ImageSharp.Metadata;
using IronSoftware.Drawing;
using IronPdf.Imaging;

namespace Iron.Pdf.Extensions
{
    internal static class ImageFileExtensions
    {
        /// <summary>
        /// Path.GetExtension includes the leading dot, and the comparisons are case-sensitive
        /// ordinal equality. A missing or unknown extension falls back to Png, the same result as
        /// the first match.
        /// </summary>
        public static ImageType GetImageType(this string path)
        {
            string extension = Path.GetExtension(path);
            if (extension == lqohdl.esxmcp(13287))
            {
                return ImageType.Png;
            }

            if (extension == lqohdl.esxmcp(13265) || extension == lqohdl.esxmcp(12804))
            {
                return ImageType.Jpeg;
            }

            if (extension == lqohdl.esxmcp(13253) || extension == lqohdl.esxmcp(12909))
            {
                return ImageType.Tiff;
            }

            if (extension == lqohdl.esxmcp(13250))
            {
                return ImageType.Gif;
            }

            if (extension == lqohdl.esxmcp(12853) || extension == lqohdl.esxmcp(13004))
            {
                return ImageType.Bmp;
            }

            return ImageType.Png;
        }

        /// <summary>
        /// MultiPageTiff uses the same format as Tiff here, so only the given image is written. Any
        /// ImageType without a case is saved as Bmp.
        /// </summary>
        public static void SaveAs(this Image image, ImageType type, string path)
        {
            AnyBitmap.ImageFormat imageFormat;
            switch (type)
            {
                case ImageType.Gif:
                    imageFormat = AnyBitmap.ImageFormat.Gif;
                    break;
                case ImageType.Jpeg:
                    imageFormat = AnyBitmap.ImageFormat.Jpeg;
                    break;
                case ImageType.Png:
                    imageFormat = AnyBitmap.ImageFormat.Png;
                    break;
                case ImageType.Tiff:
                    imageFormat = AnyBitmap.ImageFormat.Tiff;
                    break;
                case ImageType.MultiPageTiff:
                    imageFormat = AnyBitmap.ImageFormat.Tiff;
                    break;
                default:
                    imageFormat = AnyBitmap.ImageFormat.Bmp;
                    break;
            }

            // For a bare file name, GetDirectoryName returns an empty string, so no directory is
            // created and the path is resolved against the current directory. CreateDirectory does
            // nothing when the folder already exists.
            string directoryName = Path.GetDirectoryName(path);
            if (!string.IsNullOrWhiteSpace(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }

            // The quality value reaches only the Jpeg and Webp encoders; the other formats ignore
            // it.
            image.SaveWithEncoder(path, imageFormat, lqohdm.esxmcs(37));
        }

        public static void SetResolution(this Image image, int dpi)
        {
            // Both axes get the same dpi in pixels per inch, so an encoder that writes resolution
            // records the value as given.
            image.Metadata.HorizontalResolution = dpi;
            image.Metadata.VerticalResolution = dpi;
            image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
        }

        private static void SaveWithEncoder(this Image image, string path, AnyBitmap.ImageFormat format, int quality = 100)
        {
            SixLabors.ImageSharp.Formats.IImageEncoder encoder = format.GetEncoder(quality);
            image.Save(path, encoder);
        }

        /// <summary>
        /// Each call builds a new encoder. Tiff output uses LZW compression. The default case,
        /// which covers Bmp and any other format, writes 32 bits per pixel and keeps transparency.
        /// </summary>
        private static SixLabors.ImageSharp.Formats.IImageEncoder GetEncoder(this AnyBitmap.ImageFormat format, int quality)
        {
            switch (format)
            {
                case AnyBitmap.ImageFormat.Gif:
                    return new GifEncoder();
                case AnyBitmap.ImageFormat.Jpeg:
                    return new JpegEncoder
                    {
                        Quality = quality,
                    };
                case AnyBitmap.ImageFormat.Png:
                    return new PngEncoder();
                case AnyBitmap.ImageFormat.Tiff:
                    return new TiffEncoder
                    {
                        Compression = TiffCompression.Lzw,
                    };
                case AnyBitmap.ImageFormat.Webp:
                    return new WebpEncoder
                    {
                        Quality = quality,
                    };
                default:
                    return new BmpEncoder
                    {
                        BitsPerPixel = BmpBitsPerPixel.Pixel32,
                        SupportTransparency = true,
                    };
            }
        }
    }
}

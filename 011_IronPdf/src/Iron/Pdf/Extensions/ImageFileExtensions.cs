/*
 * Chooses and writes image formats. GetImageType maps a file extension to an IronPdf ImageType.
 * SaveAs maps that ImageType to an AnyBitmap.ImageFormat, creates the target folder, then hands
 * off to SaveWithEncoder, which builds an ImageSharp encoder for the format and writes the file.
 * SetResolution stamps one DPI value on both axes of the image metadata. Every enum value in these
 * mappings comes from a lookup call, so what each branch means depends on what those calls return.
 */
using IronPdf.Imaging;
using IronSoftware.Drawing;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Formats;
using SixLabors.ImageSharp.Formats.Bmp;
using SixLabors.ImageSharp.Formats.Gif;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Formats.Png;
using SixLabors.ImageSharp.Formats.Tiff;
using SixLabors.ImageSharp.Formats.Tiff.Constants;
using SixLabors.ImageSharp.Formats.Webp;
using System.IO;
namespace Iron.Pdf.Extensions
{
    internal static class ImageFileExtensions
    {
        /// <summary>
        /// The extension keeps its leading dot and is compared with ==, which is exact and
        /// case-sensitive. Unknown or missing extensions get the same type as the first branch.
        /// </summary>
        public static IronPdf.Imaging.ImageType GetImageType(this string fileName)
        {
            var extension = System.IO.Path.GetExtension(fileName);
            IronPdf.Imaging.ImageType imageType;
            if (extension == fsoxnl.jgnkqo(523))
            {
                imageType = (IronPdf.Imaging.ImageType)fsoxnm.jgnkqr(4);
            }
            else if (extension == fsoxnl.jgnkqo(538) || extension == fsoxnl.jgnkqo(742))
            {
                imageType = (IronPdf.Imaging.ImageType)fsoxnm.jgnkqr(5);
            }
            else if (extension == fsoxnl.jgnkqo(533) || extension == fsoxnl.jgnkqo(736))
            {
                imageType = (IronPdf.Imaging.ImageType)fsoxnm.jgnkqr(7);
            }
            else if (extension == fsoxnl.jgnkqo(528))
            {
                imageType = (IronPdf.Imaging.ImageType)fsoxnm.jgnkqr(21);
            }
            else if (extension == fsoxnl.jgnkqo(747) || extension == fsoxnl.jgnkqo(762))
            {
                imageType = (IronPdf.Imaging.ImageType)fsoxnm.jgnkqr(1);
            }
            else
            {
                imageType = (IronPdf.Imaging.ImageType)fsoxnm.jgnkqr(4);
            }
            return imageType;
        }
        public static void SaveAs(this SixLabors.ImageSharp.Image image, IronPdf.Imaging.ImageType imageType, string path)
        {
            IronSoftware.Drawing.AnyBitmap.ImageFormat format;
            // The switch is on the enum value minus an offset, so the case labels count from that
            // offset. Cases 3 and 4 give the same format, and any other value takes the default
            // branch.
            switch ((int)imageType - fsoxnm.jgnkqr(5))
            {
                case 2:
                    format = (IronSoftware.Drawing.AnyBitmap.ImageFormat)fsoxnm.jgnkqr(1);
                    break;
                case 0:
                    format = (IronSoftware.Drawing.AnyBitmap.ImageFormat)fsoxnm.jgnkqr(4);
                    break;
                case 1:
                    format = (IronSoftware.Drawing.AnyBitmap.ImageFormat)fsoxnm.jgnkqr(21);
                    break;
                case 3:
                    format = (IronSoftware.Drawing.AnyBitmap.ImageFormat)fsoxnm.jgnkqr(5);
                    break;
                case 4:
                    format = (IronSoftware.Drawing.AnyBitmap.ImageFormat)fsoxnm.jgnkqr(5);
                    break;
                default:
                    format = (IronSoftware.Drawing.AnyBitmap.ImageFormat)fsoxnm.jgnkqr(0);
                    break;
            }
            // GetDirectoryName returns null or empty for a bare file name, and the check then
            // skips CreateDirectory. CreateDirectory leaves an existing folder as it is.
            string directory = System.IO.Path.GetDirectoryName(path);
            if (!string.IsNullOrWhiteSpace(directory))
            {
                System.IO.Directory.CreateDirectory(directory);
            }
            // This quality value replaces the parameter's default of 100 and is read only by the
            // JPEG and WebP encoders.
            SaveWithEncoder(image, path, format, fsoxnm.jgnkqr(36));
        }
        /// <summary>
        /// Overwrites any resolution already stored, using the same DPI for both axes so the saved
        /// metadata is square.
        /// </summary>
        public static void SetResolution(this SixLabors.ImageSharp.Image image, int dpi)
        {
            image.Metadata.HorizontalResolution = dpi;
            image.Metadata.VerticalResolution = dpi;
            image.Metadata.ResolutionUnits =
                (SixLabors.ImageSharp.Metadata.PixelResolutionUnit)fsoxnm.jgnkqr(1);
        }
        /// <summary>
        /// Saves through ImageSharp with an explicit encoder, so the file's format comes from the
        /// encoder, not from the path's extension.
        /// </summary>
        private static void SaveWithEncoder(this SixLabors.ImageSharp.Image image, string path,
            IronSoftware.Drawing.AnyBitmap.ImageFormat format, int quality = 100)
        {
            var encoder = CreateEncoder(format, quality);
            SixLabors.ImageSharp.ImageExtensions.Save(image, path, encoder);
        }
        private static SixLabors.ImageSharp.Formats.IImageEncoder CreateEncoder(
            this IronSoftware.Drawing.AnyBitmap.ImageFormat format, int quality)
        {
            SixLabors.ImageSharp.Formats.IImageEncoder encoder;
            // Follows the same offset pattern as SaveAs. Any unmatched format gets a BMP encoder
            // with transparency support turned on.
            switch ((int)format - fsoxnm.jgnkqr(1))
            {
                case 2:
                    encoder = new SixLabors.ImageSharp.Formats.Jpeg.JpegEncoder()
                    {
                        Quality = quality
                    };
                    break;
                case 0:
                    encoder = new SixLabors.ImageSharp.Formats.Gif.GifEncoder();
                    break;
                case 3:
                    encoder = new SixLabors.ImageSharp.Formats.Png.PngEncoder();
                    break;
                case 5:
                    encoder = new SixLabors.ImageSharp.Formats.Webp.WebpEncoder()
                    {
                        Quality = quality
                    };
                    break;
                case 1:
                    // Only the compression is set for TIFF; every other encoder option keeps
                    // ImageSharp's default.
                    encoder = new SixLabors.ImageSharp.Formats.Tiff.TiffEncoder()
                    {
                        Compression =
                            (SixLabors.ImageSharp.Formats.Tiff.Constants.TiffCompression)fsoxnm.jgnkqr(7)
                    };
                    break;
                default:
                    encoder = new SixLabors.ImageSharp.Formats.Bmp.BmpEncoder()
                    {
                        BitsPerPixel =
                            (SixLabors.ImageSharp.Formats.Bmp.BmpBitsPerPixel)
                            fsoxnm.jgnkqr(32),
                        SupportTransparency = fsoxnm.jgnkqr(1) != 0
                    };
                    break;
            }
            return encoder;
        }
    }
}

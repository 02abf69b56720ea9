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
using SixLabors.ImageSharp.Metadata;
using IronPdf.Imaging;

namespace Iron.Pdf.Extensions;

/// <summary>
/// Extensions for <see cref="SixLabors.ImageSharp.Image"/> that utilize the external library.
/// </summary>
internal static class ImageSharpImageExtensions
{
    public static ImageType ToImageType(this string value)
    {
        // GetExtension keeps the leading dot. The match ignores case; a missing or unlisted
        // extension yields Png.
        var t = System.IO.Path.GetExtension(value)?.ToLowerInvariant();
        return t switch
        {
            ".png" => ImageType.Png,
            ".jpeg" => ImageType.Jpeg,
            ".jpg" => ImageType.Jpeg,
            ".gif" => ImageType.Gif,
            ".bmp" => ImageType.Bmp,
            ".tif" => ImageType.Tiff,
            ".tiff" => ImageType.Tiff,
            ".webp" => ImageType.Webp,
            _ => ImageType.Png
        };
    }

    /// <summary>
    /// Saves an ImageSharp image to the file system.
    /// </summary>
    public static void SaveAs(this SixLabors.ImageSharp.Image image, ImageType type, string path)
    {
        // Types without a case here, such as Bmp, are saved as BMP.
        AnyBitmap.ImageFormat format = type switch
        {

            ImageType.Jpeg => AnyBitmap.ImageFormat.Jpeg,
            ImageType.Png => AnyBitmap.ImageFormat.Png,
            ImageType.Gif => AnyBitmap.ImageFormat.Gif,
            ImageType.Tiff => AnyBitmap.ImageFormat.Tiff,
            ImageType.Webp => AnyBitmap.ImageFormat.Webp,
            _ => AnyBitmap.ImageFormat.Bmp
        };

        // Save to provided path
        var saveDirectory = System.IO.Path.GetDirectoryName(path);
        // A bare file name has no directory part, so nothing is created. CreateDirectory does
        // nothing if the folder already exists.
        if (!string.IsNullOrWhiteSpace(saveDirectory))
            System.IO.Directory.CreateDirectory(saveDirectory);

        // Quality defaults to 100, which only the JPEG and WebP encoders use.
        Save(image, path, format);
    }

    /// <summary>
    /// Sets both the horizontal and vertical resolution (DPI) of the image.
    /// </summary>
    /// <param name="image">The image to set the resolution on.</param>
    /// <param name="dpiValue">The resolution value in PPI (pixels per inch). Both X and Y will be set to this value.</param>
    public static void SetResolution(this SixLabors.ImageSharp.Image image, int dpiValue)
    {
        // Both axes get the same value, and the unit is set so the numbers read as pixels per
        // inch.
        image.Metadata.HorizontalResolution = dpiValue;
        image.Metadata.VerticalResolution = dpiValue;
        image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
    }

    private static void Save(this SixLabors.ImageSharp.Image image, string path, AnyBitmap.ImageFormat format, int quality = 100)
    {
        var encoder = GetEncoder(format, quality);
        image.Save(path, encoder);
    }

    private static IImageEncoder GetEncoder(this AnyBitmap.ImageFormat format, int quality)
    {
        switch (format)
        {
            case AnyBitmap.ImageFormat.Jpeg:
                return new JpegEncoder { Quality = quality };

            case AnyBitmap.ImageFormat.Gif:
                return new GifEncoder();

            case AnyBitmap.ImageFormat.Png:
                return new PngEncoder();

            case AnyBitmap.ImageFormat.Webp:
                return new WebpEncoder { Quality = quality };

            case AnyBitmap.ImageFormat.Tiff:
                // LZW compression is lossless.
                return new TiffEncoder { Compression = TiffCompression.Lzw };

            default:
                return new BmpEncoder
                {
                    BitsPerPixel = BmpBitsPerPixel.Pixel24,
                    SupportTransparency = true
                };
        }
    }
}

/*
 * Maps file paths to ImageType values and writes ImageSharp images to disk with a format-specific
 * encoder. SaveAs turns an ImageType into an AnyBitmap.ImageFormat and creates the target folder.
 * It then calls SaveWithEncoder, which asks GetEncoder for an encoder and saves the image.
 * SetResolution separately stamps resolution metadata onto the image.
 */
using SixLabors.ImageSharp.Metadata;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions;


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

using IronPdf.Exceptions;
using IronPdf.Imaging;
using IronSoftware.Logger;

/// <summary>
/// A set of extension methods for supporting image format detection and conversion on IronPDF render targets.
/// </summary>
internal static class ImageTypeExtensions
{
    /// <summary>
    /// Matching ignores case. An unlisted extension, or none at all, yields Png.
    /// </summary>
    public static ImageType ToImageType(this string filePath)
    {
        // GetExtension gives null for a null path and an empty string when the path has no
        // extension. The null-conditional call below lets a null extension fall through to the
        // default arm.
        var ext = System.IO.Path.GetExtension(filePath);

        // The listed arms match the lower-cased extension, but the guarded arm compares the
        // original ext, so it matches only with exact case.
        return ext?.ToLowerInvariant() switch
        {
            ".bmp" => ImageType.Bmp,
            ".gif" => ImageType.Gif,
            ".jpg" => ImageType.Jpg,
            ".jpeg" => ImageType.Jpg,
            ".png" => ImageType.Png,
            ".tiff" => ImageType.Tiff,
            ".tif" => ImageType.Tiff,
            _ when ext == atcdtg.fcrhrx(42019) => ImageType.Bmp,
            _ => ImageType.Png,
        };
    }

    public static void SaveAs(this Image image, ImageType imageType, string filePath)
    {
        // Any ImageType value not listed here falls back to Bmp.
        AnyBitmap.ImageFormat imageFormat = imageType switch
        {
            ImageType.Jpg => AnyBitmap.ImageFormat.Jpeg,
            ImageType.Png => AnyBitmap.ImageFormat.Png,
            ImageType.Gif => AnyBitmap.ImageFormat.Gif,
            ImageType.Bmp => AnyBitmap.ImageFormat.Bmp,
            ImageType.Tiff => AnyBitmap.ImageFormat.Tiff,
            ImageType.Webp => AnyBitmap.ImageFormat.Webp,
            _ => AnyBitmap.ImageFormat.Bmp,
        };

        // This is null for a null path and empty for a bare file name, so in those cases no folder
        // is created.
        string directory = System.IO.Path.GetDirectoryName(filePath);

        if (!string.IsNullOrWhiteSpace(directory))
        {
            System.IO.Directory.CreateDirectory(directory);
        }

        // The atcdth.fcrhsa value fills the dpi parameter, which SaveWithEncoder passes on as the
        // encoder quality.
        SaveWithEncoder(image, filePath, imageFormat, atcdth.fcrhsa(39));
    }

    /// <summary>
    /// Writes the same value to both axes in pixels per inch; for example, 300 gives 300 x 300 PPI.
    /// </summary>
    public static void SetResolution(this Image image, int quality)
    {
        image.Metadata.HorizontalResolution = quality;
        image.Metadata.VerticalResolution = quality;
        image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
    }

    private static void SaveWithEncoder(this Image image, string path, AnyBitmap.ImageFormat imageFormat, int dpi = 100)
    {
        var imageEncoder = imageFormat.GetEncoder(dpi);

        image.Save(path, imageEncoder);
    }

    /// <summary>
    /// Only Jpeg and Webp use imageQuality. Gif and Png get default encoders, and Tiff uses LZW
    /// compression. Every other format, Bmp included, gets a 32-bit BMP encoder that keeps
    /// transparency.
    /// </summary>
    private static IImageEncoder GetEncoder(this AnyBitmap.ImageFormat format, int imageQuality)
    {
        return format switch
        {
            AnyBitmap.ImageFormat.Jpeg => new JpegEncoder
            {
                Quality = imageQuality
            },

            AnyBitmap.ImageFormat.Gif => new GifEncoder(),

            AnyBitmap.ImageFormat.Png => new PngEncoder(),

            AnyBitmap.ImageFormat.Webp => new WebpEncoder
            {
                Quality = imageQuality
            },

#pragma warning disable SIXLABORS1002

            AnyBitmap.ImageFormat.Tiff => new TiffEncoder
            {
                Compression = TiffCompression.Lzw
            },

#pragma warning restore SIXLABORS1002
            _ => new BmpEncoder
            {
                BitsPerPixel = BmpBitsPerPixel.Pixel32,
                SupportTransparency = true,
            }
        };
    }
}

/*
 * Extension helpers for saving images with ImageSharp. A file path's extension picks an ImageType,
 * that type picks an AnyBitmap format, and the format picks the encoder used to write the file;
 * DPI metadata is set separately.
 */
using System.IO;
using IronPdf.Imaging;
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
using ImageFormat = IronSoftware.Drawing.AnyBitmap.ImageFormat;

namespace Iron.Pdf.Extensions;

internal static class gkjxqa
{
	public static ImageType ueissk(this string path)
	{
		// Path.GetExtension keeps the leading dot, and the comparisons below are case-sensitive;
		// an unmatched extension falls back to the same type as the first branch.
		string extension = Path.GetExtension(path);
		ImageType result;
		if (extension == gkjycm.pqlepd(24815))
		{
			result = (ImageType)gkjycn.pqlepg(5);
		}
		else if (extension == gkjycm.pqlepd(24721) || extension == gkjycm.pqlepd(24972))
		{
			result = (ImageType)gkjycn.pqlepg(4);
		}
		else if (extension == gkjycm.pqlepd(25023) || extension == gkjycm.pqlepd(25013))
		{
			result = (ImageType)gkjycn.pqlepg(2);
		}
		else if (extension == gkjycm.pqlepd(25007))
		{
			result = (ImageType)gkjycn.pqlepg(19);
		}
		else if (extension == gkjycm.pqlepd(24994) || extension == gkjycm.pqlepd(24997))
		{
			result = (ImageType)gkjycn.pqlepg(0);
		}
		else
		{
			result = (ImageType)gkjycn.pqlepg(5);
		}
		return result;
	}

	public static void ueissl(this Image image, ImageType imageType, string path)
	{
		ImageFormat format;
		// The type is shifted by a table value before the switch; cases 3 and 4 give the same
		// format, and any other value uses the default branch.
		switch ((int)imageType - gkjycn.pqlepg(4))
		{
			case 0:
				format = (ImageFormat)gkjycn.pqlepg(5);
				break;
			case 1:
				format = (ImageFormat)gkjycn.pqlepg(19);
				break;
			case 2:
				format = (ImageFormat)gkjycn.pqlepg(0);
				break;
			case 3:
				format = (ImageFormat)gkjycn.pqlepg(4);
				break;
			case 4:
				format = (ImageFormat)gkjycn.pqlepg(4);
				break;
			default:
				format = (ImageFormat)gkjycn.pqlepg(1);
				break;
		}
		string directoryName = Path.GetDirectoryName(path);
		// A bare file name has no directory part, so creation is skipped; CreateDirectory also
		// succeeds when the folder already exists.
		if (!string.IsNullOrWhiteSpace(directoryName))
		{
			Directory.CreateDirectory(directoryName);
		}
		image.SaveWithEncoder(path, format, gkjycn.pqlepg(17));
	}

	public static void ueissm(this Image image, int dpi)
	{
		image.Metadata.HorizontalResolution = dpi;
		image.Metadata.VerticalResolution = dpi;
		image.Metadata.ResolutionUnits = PixelResolutionUnit.PixelsPerInch;
	}

	private static void SaveWithEncoder(this Image image, string path, IronSoftware.Drawing.AnyBitmap.ImageFormat format, int quality = 100)
	{
		IImageEncoder encoder = format.CreateEncoder(quality);
		image.Save(path, encoder);
	}

	private static IImageEncoder CreateEncoder(this IronSoftware.Drawing.AnyBitmap.ImageFormat format, int quality)
	{
		// Only JPEG and WebP use the quality value; TIFF gets a fixed compression, and every
		// unlisted format is written as BMP with fixed bit depth and transparency settings.
		return format switch
		{
			ImageFormat.Jpeg => new JpegEncoder
			{
				Quality = quality
			}, 
			ImageFormat.Gif => new GifEncoder(), 
			ImageFormat.Png => new PngEncoder(), 
			ImageFormat.Webp => new WebpEncoder
			{
				Quality = quality
			}, 
			ImageFormat.Tiff => new TiffEncoder
			{
				Compression = (TiffCompression)gkjycn.pqlepg(2)
			}, 
			_ => new BmpEncoder
			{
				BitsPerPixel = (BmpBitsPerPixel)gkjycn.pqlepg(52),
				SupportTransparency = gkjycn.pqlepg(0) != 0
			}, 
		};
	}
}

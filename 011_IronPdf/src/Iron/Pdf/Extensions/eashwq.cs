/*
 * Maps file extensions to ImageType and ImageType to AnyBitmap.ImageFormat, then writes ImageSharp
 * images through an encoder chosen per format. dxaixx creates the target directory, picks the
 * format and calls SaveWithEncoder, which gets its encoder from CreateEncoder. dxaixy only edits
 * resolution metadata.
 */
using System.IO;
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
using SixLabors.ImageSharp.Metadata;

namespace Iron.Pdf.Extensions
{
	internal static class eashwq
	{
		public static ImageType dxaixw(this string path)
		{
			// GetExtension keeps the leading dot and == compares case-sensitively, so an extension
			// that differs in case falls through to the default. A null path gives a null
			// extension and also reaches the default.
			string extension = Path.GetExtension(path);
			ImageType result;
			if (extension == easill.ncmkjm(1783))
			{
				result = (ImageType)easilm.ncmkjp(5);
			}
			else if (extension == easill.ncmkjm(1738) || extension == easill.ncmkjm(1648))
			{
				result = (ImageType)easilm.ncmkjp(4);
			}
			else if (extension == easill.ncmkjm(1717) || extension == easill.ncmkjm(1610))
			{
				result = (ImageType)easilm.ncmkjp(2);
			}
			else if (extension == easill.ncmkjm(1640))
			{
				result = (ImageType)easilm.ncmkjp(46);
			}
			else if (extension == easill.ncmkjm(1661) || extension == easill.ncmkjm(1612))
			{
				result = (ImageType)easilm.ncmkjp(0);
			}
			else
			{
				// The fallback equals the first branch's value.
				result = (ImageType)easilm.ncmkjp(5);
			}
			return result;
		}

		public static void dxaixx(this Image image, ImageType imageType, string path)
		{
			AnyBitmap.ImageFormat imageFormat;
			// Subtracting the offset maps the relevant ImageType values to 0 through 4. The two
			// values landing on 3 and 4 share one format, and anything outside that range takes
			// the default.
			switch ((int)imageType - easilm.ncmkjp(4))
			{
			case 0:
				imageFormat = (AnyBitmap.ImageFormat)easilm.ncmkjp(5);
				break;
			case 1:
				imageFormat = (AnyBitmap.ImageFormat)easilm.ncmkjp(46);
				break;
			case 2:
				imageFormat = (AnyBitmap.ImageFormat)easilm.ncmkjp(0);
				break;
			case 3:
			case 4:
				imageFormat = (AnyBitmap.ImageFormat)easilm.ncmkjp(4);
				break;
			default:
				imageFormat = (AnyBitmap.ImageFormat)easilm.ncmkjp(1);
				break;
			}
			AnyBitmap.ImageFormat format = imageFormat;
			string directoryName = Path.GetDirectoryName(path);
			// A bare file name has an empty directory part, so no folder is created;
			// CreateDirectory does nothing if the folder already exists.
			if (!string.IsNullOrWhiteSpace(directoryName))
			{
				Directory.CreateDirectory(directoryName);
			}
			image.SaveWithEncoder(path, format, easilm.ncmkjp(28));
		}

		public static void dxaixy(this Image image, int resolution)
		{
			ImageMetadata metadata = image.Metadata;
			// Both axes get the same value, so the pixels stay square.
			metadata.HorizontalResolution = (double)resolution;
			metadata.VerticalResolution = (double)resolution;
			metadata.ResolutionUnits = (PixelResolutionUnit)easilm.ncmkjp(0);
		}

		private static void SaveWithEncoder(this Image image, string path, AnyBitmap.ImageFormat format, int quality = 100)
		{
			IImageEncoder encoder = format.CreateEncoder(quality);
			image.Save(path, encoder);
		}

		private static IImageEncoder CreateEncoder(this AnyBitmap.ImageFormat format, int quality)
		{
			IImageEncoder imageEncoder;
			switch (format)
			{
			case AnyBitmap.ImageFormat.Gif:
				imageEncoder = new GifEncoder();
				break;

			case AnyBitmap.ImageFormat.Jpeg:
				imageEncoder = new JpegEncoder
				{
					Quality = new int?(quality)
				};
				break;

			case AnyBitmap.ImageFormat.Png:
				imageEncoder = new PngEncoder();
				break;

			case AnyBitmap.ImageFormat.Webp:
				imageEncoder = new WebpEncoder
				{
					Quality = quality
				};
				break;

			case AnyBitmap.ImageFormat.Tiff:
				imageEncoder = new TiffEncoder
				{
					Compression = (TiffCompression)easilm.ncmkjp(2)
				};
				break;

			default:
				imageEncoder = new BmpEncoder
				{
					BitsPerPixel = (BmpBitsPerPixel)easilm.ncmkjp(56),
					SupportTransparency = easilm.ncmkjp(0) != 0
				};
				break;
			}
			return imageEncoder;
		}
	}
}

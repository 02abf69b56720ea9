/*
 * Recognises a JPEG stream and builds an ImportedJpegImage from it, or returns null. ImportImage
 * checks the file header, skips past it, wraps the buffer as DctPrivateData, and then requires the
 * JFIF header to match before it walks the remaining headers with MoveToNextHeader. Each header is
 * tried first as a color-format header and then as an info header; both write into the shared
 * image.Information. The image is returned only after at least one header of each kind has been
 * seen.
 */
using System;

namespace IronPdf.Extensions
{
	internal partial class JpegImageImporter : ImageImporterBase, IImageImporter
	{
		/// <summary>
		/// Accepts a header only if the marker matches, the component count is within the
		/// ConstantTable bounds and is not the excluded value, and the length word equals a base
		/// plus a fixed size per component.
		/// </summary>
		private bool TestColorFormatHeader(ImageStreamReader reader, ImportedImage image)
		{
			if (reader.ReadWord(0, true) == ConstantTable.Get(2117))
			{
				int components = reader.ReadByte(ConstantTable.Get(2));
				if (components < ConstantTable.Get(1))
					return false;
				if (components > ConstantTable.Get(2))
					return false;
				if (components == ConstantTable.Get(5))
					return false;
				if (reader.ReadWord(ConstantTable.Get(5), true) != ConstantTable.Get(34) + ConstantTable.Get(5) * components)
					return false;
				// The format is 0 when components equals ConstantTable.Get(6),
				// ConstantTable.Get(1) when it equals that value, and ConstantTable.Get(5)
				// otherwise.
				image.Information.Format = (ImageInformation.ImageFormat)(components == ConstantTable.Get(6) ? 0 : components == ConstantTable.Get(1) ? ConstantTable.Get(1) : ConstantTable.Get(5));
				return true;
			}
			return false;
		}
		private bool TestFileHeader(ImageStreamReader reader)
		{
			return reader.ReadWord(0, true) == ConstantTable.Get(2118);
		}
		private bool TestInfoHeader(ImageStreamReader reader, ImportedImage image)
		{
			int marker = reader.ReadWord(0, true);
			// The marker must fall in one of two inclusive ranges; height is read before width,
			// each at its own offset.
			if ((marker >= ConstantTable.Get(2119) && marker <= ConstantTable.Get(2120))
				|| (marker >= ConstantTable.Get(2121) && marker <= ConstantTable.Get(2122)))
			{
				int height = reader.ReadWord(ConstantTable.Get(28), true);
				int width = reader.ReadWord(ConstantTable.Get(35), true);
				image.Information.Width = (uint)width;
				image.Information.Height = (uint)height;
				return true;
			}
			return false;
		}
		private bool TestJfifHeader(ImageStreamReader reader, ImportedImage image)
		{
			// Requires the marker, a matching double word and a minimum length. The units byte
			// then chooses which pair of Information fields receives the densities. Any other
			// units value sets no field but still returns true.
			if (reader.ReadWord(0, true) == ConstantTable.Get(2123))
			{
				if ((int)reader.ReadDWord(ConstantTable.Get(2), true) != ConstantTable.Get(2124))
					return false;
				if (reader.ReadWord(ConstantTable.Get(5), true) < ConstantTable.Get(37))
					return false;
				reader.ReadWord(ConstantTable.Get(33), true);
				int units = reader.ReadByte(ConstantTable.Get(4));
				int horizontalDensity = reader.ReadWord(ConstantTable.Get(79), true);
				int verticalDensity = reader.ReadWord(ConstantTable.Get(81), true);
				switch (units)
				{
					case 0:
					{
						image.Information.HorizontalAspectRatio = (decimal)horizontalDensity;
						image.Information.VerticalAspectRatio = (decimal)verticalDensity;
						break;
					}
					case 1:
					{
						image.Information.HorizontalDpi = (decimal)horizontalDensity;
						image.Information.VerticalDpi = (decimal)verticalDensity;
						break;
					}
					case 2:
					{
						// For units 2, each density is multiplied by ConstantTable.Get(42) in int
						// arithmetic before the decimal conversion.
						image.Information.HorizontalDpm = (decimal)(horizontalDensity * ConstantTable.Get(42));
						image.Information.VerticalDpm = (decimal)(verticalDensity * ConstantTable.Get(42));
						break;
					}
				}
				return true;
			}
			return false;
		}
		public ImportedImage ImportImage(ImageStreamReader reader, OwnerDocument document)
		{
			// Any exception thrown while parsing is swallowed and ends in null, so a malformed
			// stream looks the same to callers as a stream that isn't JPEG.
			try
			{
				reader.CurrentOffset = 0;
				if (TestFileHeader(reader))
				{
					reader.CurrentOffset += ConstantTable.Get(5);
					// Takes reader.Data and reader.Length as they are, without regard to the
					// offset that was just advanced.
					DctPrivateData privateData = new DctPrivateData(reader.Data, reader.Length);
					ImportedImage image = new ImportedJpegImage(this, privateData, document);
					if (TestJfifHeader(reader, image))
					{
						bool colorHeaderFound = false;
						bool infoHeaderFound = false;
						while (MoveToNextHeader(reader))
						{
							// The color-format test runs first, so a header that matches it is
							// never also tested as an info header.
							if (TestColorFormatHeader(reader, image))
								colorHeaderFound = true;
							else if (TestInfoHeader(reader, image))
								infoHeaderFound = true;
						}
						if (colorHeaderFound && infoHeaderFound)
							return image;
					}
				}
			}
			catch (Exception)
			{
			}
			return null;
		}
	}
}

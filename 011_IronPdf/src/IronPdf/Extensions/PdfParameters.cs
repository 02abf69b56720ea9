/*
 * Converts image objects whose filters use the PDF names DCTDecode, FlateDecode and CCITTFaxDecode
 * into System.Drawing images or into raw bytes. ToImage and ToRawBytes first check
 * IsImageParameter and then pick a decoder by filter name. A filter array is first collapsed by
 * ReduceFilters, and the method then runs again on the result. The Flate and CCITT paths build an
 * ImageInfo, which reads the size, the bit depth and a ColorSpace made by ColorSpaceFactory; that
 * color space decides the GDI+ pixel format and palette. CCITT data is wrapped in a minimal
 * in-memory TIFF by CreateTiff and read back one scanline at a time, using K and BlackIs1 from
 * CcittParameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using BitMiracle.LibTiff.Classic;

#pragma warning disable SA1300 // Element should begin with uppercase letter
#pragma warning disable SA1302 // Interface names should begin with upercase I
#pragma warning disable SA1310 // Field names should not contain underscore
#pragma warning disable SA1401 // Fields should be private

namespace IronPdf.Extensions
{
	internal static partial class PdfParameters
	{
		/// <summary>
		/// Runs an action for every parameter of the dictionary.
		/// </summary>
		private static void ForEach(this nexali dict, Action<nexals, nexalp> action = null)
		{
			// A null dictionary does nothing. A null action is replaced by an empty delegate, so
			// the loop can call it without checks.
			if (dict == null)
			{
				return;
			}

			action ??= delegate
			{
			};
			foreach (KeyValuePair<string, nexalp> parameter in dict.nsjfao)
			{
				// Each key string is wrapped in a new nexals and handed to the action together
				// with its value.
				action(new nexals(parameter.Key), parameter.Value);
			}
		}

		/// <summary>
		/// Determines whether [is image parameter] [the specified image parameter].
		/// </summary>
		/// <param name="imageParameter">The image parameter.</param>
		/// <returns><c>true</c> if [is image parameter] [the specified image parameter]; otherwise, <c>false</c>.</returns>
		public static bool IsImageParameter(this nexali imageParameter)
		{
			if (imageParameter == null)
			{
				return false;
			}

			// Both lookups must equal their expected strings; any other value, in either entry,
			// makes the method return false.
			return imageParameter.nsjfao.pllpbq(nexayx.ecopfq("", 58868)) == nexayx.ecopfq("", 59401) && imageParameter.nsjfao.pllpbq(nexayx.ecopfq("", 60892)) == nexayx.ecopfq("", 59150);
		}

		private static byte[] Raw(nexali imageParameter)
		{
			// The stored lhfigj bytes, which the CCITT and JPEG paths treat as still-encoded data,
			// are returned without decoding, so ToRawBytes gives DCT images back as encoded JPEG
			// bytes.
			return imageParameter.nsjfao.lhfigj;
		}

		private static Image Jpeg(nexali imageParameter)
		{
			// The MemoryStream is not disposed, because GDI+ needs the source stream for as long
			// as the Image returned by FromStream lives.
			return Image.FromStream(new MemoryStream(imageParameter.nsjfao.lhfigj));
		}

		/// <summary>
		/// Maps bits per component to a GDI+ format: 1 gives 1bpp indexed, 2 gives 4bpp indexed, 4
		/// is allowed only when indexed, and 8 gives 8bpp indexed for indexed or gray spaces and
		/// 24bpp RGB otherwise. Every other depth, and 4 without an index, falls through to the
		/// ArgumentException.
		/// </summary>
		private static PixelFormat GetPixelFormat(ColorSpace colorSpace, int bitsPerComponent, bool isIndexed = false)
		{
			switch (bitsPerComponent)
			{
				case 1:
				return PixelFormat.Format1bppIndexed;

				case 2:
				// Two-bit samples have no GDI+ format of their own, so they get the next larger
				// indexed format.
				return PixelFormat.Format4bppIndexed;

				case 4:
				if (isIndexed)
				{
					return PixelFormat.Format4bppIndexed;
				}

				break;

				case 8:
				if (isIndexed || colorSpace is DeviceGrayColorSpace)
				{
					return PixelFormat.Format8bppIndexed;
				}

				return PixelFormat.Format24bppRgb;
			}

			throw new ArgumentException(string.Format(nexayx.ecopfq("", 61445), bitsPerComponent), nexayx.ecopfq("", 57485));
		}

		/// <summary>
		/// Writes one 12-byte TIFF directory entry: a 2-byte tag, a 2-byte type, a 4-byte count and
		/// a 4-byte value. All are in native byte order through BitConverter, which matches the
		/// byte-order mark CreateTiff writes. Only the low two bytes of the tag and the type are
		/// written. A null stream writes nothing.
		/// </summary>
		private static void WriteTag(Stream stream, TiffTag tag, TiffType type, uint count, uint fieldData)
		{
			if (stream == null)
			{
				return;
			}

			stream.Write(BitConverter.GetBytes((uint)tag), 0, 2);
			stream.Write(BitConverter.GetBytes((uint)type), 0, 2);
			stream.Write(BitConverter.GetBytes(count), 0, 4);
			stream.Write(BitConverter.GetBytes(fieldData), 0, 4);
		}

		/// <summary>
		/// Wraps CCITT-encoded bytes in a single-strip TIFF so the TIFF reader can decode them. The
		/// layout is an 8-byte header, a 2-byte entry count, 11 entries of 12 bytes each and a
		/// 4-byte next-directory offset. That totals 8 + 2 + 132 + 4 = 146, which is where the data
		/// starts and the value written for STRIPOFFSETS.
		/// </summary>
		private static byte[] CreateTiff(ImageInfo info, byte[] data, int k)
		{
			using (MemoryStream memoryStream = new MemoryStream(146 + data.Length))
			{
				// The byte-order mark follows BitConverter.IsLittleEndian, so the values below,
				// written in native order, are read back correctly.
				memoryStream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 18761 : 19789)), 0, 2);
				// TIFF version 42, then the offset of the first directory: 8, directly after this
				// header.
				memoryStream.Write(BitConverter.GetBytes((uint)42), 0, 2);
				memoryStream.Write(BitConverter.GetBytes((uint)8), 0, 4);
				// The count must stay equal to the number of WriteTag calls below, or the fixed
				// 146-byte data offset no longer holds.
				memoryStream.Write(BitConverter.GetBytes((uint)11), 0, 2);
				WriteTag(memoryStream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
				WriteTag(memoryStream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)info.Width);
				WriteTag(memoryStream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)info.Height);
				WriteTag(memoryStream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)info.BitsPerComponent);
				// Following the PDF meaning of K, a negative K is pure two-dimensional coding and
				// is written as TIFF compression 4 (Group 4); a K of zero or more is written as
				// compression 3 (Group 3).
				WriteTag(memoryStream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? 4 : 3));
				// Photometric 0 is WhiteIsZero; CcittFaxDecode supplies its own palette from
				// BlackIs1.
				WriteTag(memoryStream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, 0);
				WriteTag(memoryStream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, 146);
				WriteTag(memoryStream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
				// A single strip holds every row, so its byte count is the whole encoded length.
				WriteTag(memoryStream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)info.Height);
				WriteTag(memoryStream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)data.Length);
				// For Group 3, option 1 marks two-dimensional coding and is set only when K > 0,
				// so K = 0 writes 0 (one-dimensional). For Group 4 the value is 0.
				WriteTag(memoryStream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));
				// A zero next-directory offset ends the directory chain; the encoded data follows
				// at offset 146.
				memoryStream.Write(BitConverter.GetBytes((uint)0), 0, 4);
				memoryStream.Write(data, 0, data.Length);
				// The capacity given to the MemoryStream equals the bytes written (146 +
				// data.Length), so GetBuffer returns exactly the TIFF image without growth
				// padding.
				return memoryStream.GetBuffer();
			}
		}

		/// <summary>
		/// Decodes CCITT data into concatenated scanlines for ToRawBytes. If the parameter entry
		/// does not resolve to a nexali, CcittParameters keeps its defaults, with K = 0. The result
		/// is Height rows of the reader's row size laid end to end. For example, if ovurwk reports
		/// 216 bytes and Height is 100, the result holds 21600 bytes.
		/// </summary>
		private static byte[] CcittFaxDecodeBytes(nexali imageParameter)
		{
			ImageInfo info = new ImageInfo(imageParameter);
			CcittParameters parameters = new CcittParameters(newwyk.qpjdoh(imageParameter.nsjfao[nexayx.ecopfq("", 59033)]) as nexali);
			using (MemoryStream stream = new MemoryStream(CreateTiff(info, imageParameter.nsjfao.lhfigj, parameters.K)))
			using (newxcz tiff = newxcz.ovurvq(nexayx.ecopfq("", 62184), nexayx.ecopfq("", 60452), stream, new newxdh()))
			{
				int scanlineSize = tiff.ovurwk();
				byte[] result = new byte[scanlineSize * info.Height];
				byte[] scanline = new byte[scanlineSize];
				for (int row = 0; row < info.Height; row++)
				{
					// ovuryg refills the reused scanline buffer for this row, which is then copied
					// to offset row × scanlineSize.
					tiff.ovuryg(scanline, row);
					Array.Copy(scanline, 0, result, scanlineSize * row, scanlineSize);
				}

				return result;
			}
		}

		private static Image CcittFaxDecode(nexali imageParameter)
		{
			ImageInfo info = new ImageInfo(imageParameter);
			// isIndexed is forced to true, so a 1-bit image gets Format1bppIndexed.
			PixelFormat pixelFormat = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, true);
			Bitmap bitmap = new Bitmap(info.Width, info.Height, pixelFormat);
			CcittParameters parameters = new CcittParameters(newwyk.qpjdoh(imageParameter.nsjfao[nexayx.ecopfq("", 59033)]) as nexali);
			// Two-entry palette: with BlackIs1 set, index 0 is black and index 1 is white;
			// otherwise index 0 is white and index 1 is black.
			bitmap.Palette = parameters.BlackIs1
				? IndexedColorSpace.CreatePalette(Color.Black, Color.White)
				: IndexedColorSpace.CreatePalette(Color.White, Color.Black);

			using (MemoryStream stream = new MemoryStream(CreateTiff(info, imageParameter.nsjfao.lhfigj, parameters.K)))
			using (newxcz tiff = newxcz.ovurvq(nexayx.ecopfq("", 58838), nexayx.ecopfq("", 60570), stream, new newxdh()))
			{
				// If the reader could not be created, null is returned instead of the bitmap.
				if (tiff == null)
				{
					return null;
				}

				byte[] scanline = new byte[tiff.ovurwk()];
				for (int row = 0; row < info.Height; row++)
				{
					tiff.ovuryg(scanline, row);
					Rectangle rectangle = new Rectangle(0, row, info.Width, 1);
					// Locking one row at a time, as a one-pixel-high rectangle, puts Scan0 at that
					// row's start, so stride padding never has to be computed.
					BitmapData bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
					// Copying the smaller of the decoded row length and the stride keeps the copy
					// inside both the scanline and the locked row.
					int length = Math.Min(scanline.Length, Math.Abs(bitmapData.Stride));
					Marshal.Copy(scanline, 0, bitmapData.Scan0, length);
					bitmap.UnlockBits(bitmapData);
				}
			}

			return bitmap;
		}

		/// <summary>
		/// Builds a bitmap from the lhfigi bytes, which this path treats as unfiltered pixel data.
		/// The color space sets the palette. RGB-indexed and ICC-indexed spaces use their lookup
		/// colors, and gray uses an even ramp. An ICC space with one component also gets a gray
		/// ramp, and every other space keeps the bitmap's default palette.
		/// </summary>
		private static Image FlateDecode(nexali imageParameter)
		{
			ImageInfo info = new ImageInfo(imageParameter);
			ColorSpace colorSpace = info.ColorSpace;
			bool isIndexed = colorSpace.IsIndexed;
			PixelFormat pixelFormat = GetPixelFormat(colorSpace, info.BitsPerComponent, isIndexed);
			Bitmap bitmap = new Bitmap(info.Width, info.Height, pixelFormat);

			if (isIndexed && colorSpace.HasRgbColors)
			{
				bitmap.Palette = ((RgbIndexedColorSpace)colorSpace).GetPalette();
			}
			else if (colorSpace is DeviceGrayColorSpace)
			{
				bitmap.Palette = ((DeviceGrayColorSpace)colorSpace).GetPalette(info.BitsPerComponent);
			}
			else if (isIndexed && colorSpace.IsIccBased)
			{
				bitmap.Palette = ((IccIndexedColorSpace)colorSpace).GetPalette();
			}
			else if (colorSpace.IsIccBased && !isIndexed)
			{
				ColorPalette palette = ((IccBasedColorSpace)colorSpace).GetPalette(info.BitsPerComponent);
				if (palette != null)
				{
					bitmap.Palette = palette;
				}
			}

			// CalRGB samples are converted to sRGB first. Then, for 24bpp, red and blue are
			// swapped, because GDI+ stores these pixels as blue, green, red.
			byte[] data = colorSpace.IsCalRgb ? ((CalRgbColorSpace)colorSpace).Convert(imageParameter.nsjfao.lhfigi) : imageParameter.nsjfao.lhfigi;
			data = pixelFormat == PixelFormat.Format24bppRgb ? SwapRedBlue(data) : data;

			BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, info.Width, info.Height), ImageLockMode.WriteOnly, pixelFormat);
			// The PixelFormat value carries bits per pixel in bits 8–15; for example,
			// Format24bppRgb gives 24 and Format1bppIndexed gives 1.
			int bitsPerPixel = ((int)pixelFormat >> 8) & 255;
			// Source rows are packed with no padding and rounded up to whole bytes. A 10-pixel row
			// is ceil(10/8) = 2 bytes at 1 bpp and 30 bytes at 24 bpp. Destination rows start at
			// multiples of Stride, which GDI+ pads to four bytes, so each row is copied on its
			// own.
			int rowLength = (int)Math.Ceiling(bitmapData.Width * bitsPerPixel / 8d);
			int height = bitmapData.Height;
			for (int row = 0; row < height; row++)
			{
				int offset = row * rowLength;
				Marshal.Copy(data, offset, bitmapData.Scan0 + row * bitmapData.Stride, rowLength);
			}

			bitmap.UnlockBits(bitmapData);
			return bitmap;
		}

		/// <summary>
		/// Swaps the first and third byte of every three-byte group in the given array itself and
		/// returns that same array; for example, 10, 20, 30 becomes 30, 20, 10. The length must be
		/// a multiple of 3.
		/// </summary>
		private static byte[] SwapRedBlue(byte[] data)
		{
			if (data == null)
			{
				return null;
			}

			for (int index = 0; index < data.Length; index += 3)
			{
				byte red = data[index];
				data[index] = data[index + 2];
				data[index + 2] = red;
			}

			return data;
		}

		/// <summary>
		/// Collapses a filter array so that one filter is left, keeping only the array's name
		/// entries. With one name, an axamrg copy gets that name in place of the array. With more,
		/// each filter but the last is applied through the decoders table, and a new dictionary
		/// carries the last name and the partly decoded bytes. For example, [A, B, C] runs A, then
		/// B, and leaves C for ToImage or ToRawBytes.
		/// </summary>
		private static nexali ReduceFilters(nexali imageParameter)
		{
			Dictionary<string, Func<byte[], byte[]>> decoders = new Dictionary<string, Func<byte[], byte[]>>
			{
				{ nexayx.ecopfq("", 62194), bytes => new nexaom().acnpgw(bytes) },
			};

			var filters = ((nexalb)imageParameter.nsjfao[nexayx.ecopfq("", 60177)]).nswdkj;
			List<string> names = filters.Where(filter => newwyk.qpjdok(filter)).Select(filter => ((nexals)filter).afvaic).ToList();

			if (names.Count == 1)
			{
				nexali copy = imageParameter.axamrg();
				copy.nsjfao[nexayx.ecopfq("", 60177)] = new nexals(names[0]);
				return copy;
			}

			byte[] data = imageParameter.nsjfao.lhfigj;
			for (int index = 0; index < names.Count - 1; index++)
			{
				if (!decoders.ContainsKey(names[index]))
				{
					// The message receives the full filter list and the name that has no decoder.
					throw new NotSupportedException(string.Format(nexayx.ecopfq("", 62113), string.Join(nexayx.ecopfq("", 60535), names), names[index]));
				}

				data = decoders[names[index]](data);
			}

			nexali result = new nexali();
			result.nsjfao.Add(nexayx.ecopfq("", 60177), new nexals(names.Last()));
			// Every other entry is copied, skipping the one whose key equals the compared string
			// regardless of case.
			foreach (KeyValuePair<string, nexalp> parameter in imageParameter.nsjfao.Where(item => !string.Equals(item.Key, nexayx.ecopfq("", 61694), StringComparison.OrdinalIgnoreCase)))
			{
				result.nsjfao.Add(parameter.Key, parameter.Value);
			}

			// The decoded bytes are passed to the new object through axamrg.
			result.axamrg(data);
			return result;
		}

		/// <summary>
		/// Converts the parameter content to the appropriate type.
		/// </summary>
		/// <returns>Image.</returns>
		public static Image ToImage(this nexali imageParameter)
		{
			// Null input or a non-image parameter gives null.
			if (false == imageParameter.IsImageParameter())
			{
				return null;
			}

			nexalp filter = imageParameter.nsjfao[nexayx.ecopfq("", 58776)];
			string filterName = null;
			// A single name selects a decoder. An array is reduced and this method runs again on
			// the result. Any other filter value leaves filterName null, and the default case
			// returns null.
			if (newwyk.qpjdok(filter))
			{
				filterName = ((nexals)filter).afvaic;
			}
			else if (newwyk.qpjdoo(filter))
			{
				return ReduceFilters(imageParameter).ToImage();
			}

			Func<nexali, Image> imageProcessor;

			// Names are matched exactly and case-sensitively; filters other than these three give
			// null.
			switch (filterName)
			{
				case "/DCTDecode":
				imageProcessor = Jpeg;

				break;

				case "/FlateDecode":
				imageProcessor = FlateDecode;

				break;

				case "/CCITTFaxDecode":
				imageProcessor = CcittFaxDecode;

				break;

				default:
				return null;
			}

			return imageProcessor(imageParameter);
		}

		/// <summary>
		/// Converts the parameter content to the appropriate type.
		/// </summary>
		/// <returns>System.Byte[].</returns>
		public static byte[] ToRawBytes(this nexali imageParameter)
		{
			// Mirrors ToImage but returns bytes: DCT data as stored, Flate data through xqpqwd and
			// CCITT data as concatenated decoded scanlines.
			if (imageParameter.IsImageParameter() == false)
			{
				return null;
			}

			nexalp filter = imageParameter.nsjfao[nexayx.ecopfq("", 58484)];
			string filterName = null;
			if (newwyk.qpjdok(filter))
			{
				filterName = ((nexals)filter).afvaic;
			}
			else if (newwyk.qpjdoo(filter))
			{
				return ReduceFilters(imageParameter).ToRawBytes();
			}

			Func<nexali, byte[]> imageProcessor;

			switch (filterName)
			{
				case "/DCTDecode":
				imageProcessor = Raw;

				break;

				case "/FlateDecode":
				imageProcessor = xqpqwd;

				break;

				case "/CCITTFaxDecode":
				imageProcessor = CcittFaxDecodeBytes;

				break;

				default:
				return null;
			}

			return imageProcessor(imageParameter);
		}

		/// <summary>
		/// Base of the color spaces. Every flag is false here, and subclasses override the ones
		/// that apply; FlateDecode reads these flags to choose palettes and casts.
		/// </summary>
		private abstract class ColorSpace
		{
			protected ColorSpace()
			{
			}

			public virtual bool IsCmyk => false;

			public virtual bool HasRgbColors => false;

			public virtual bool IsIndexed => false;

			public virtual bool IsIccBased => false;

			public virtual bool IsCalRgb => false;
		}

		/// <summary>
		/// Color space with a lookup table. It stores the high value, and ColorCount is the high
		/// value + 1, so a high value of 255 means 256 colors.
		/// </summary>
		private abstract class IndexedColorSpace : ColorSpace
		{
			private int highValue;

			protected IndexedColorSpace(int highValue)
			{
				ColorCount = highValue;
			}

			public int ColorCount
			{
				get
				{
					return highValue + 1;
				}

				private set
				{
					highValue = value;
				}
			}

			public override bool IsIndexed => true;

			public abstract ColorPalette GetPalette();

			public static ColorPalette CreatePalette(int count)
			{
				// Only non-public instance constructors are searched, so this invokes
				// ColorPalette's hidden constructor with the entry count.
				return (ColorPalette)Activator.CreateInstance(typeof(ColorPalette), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { count }, CultureInfo.InvariantCulture);
			}

			public static ColorPalette CreatePalette(params Color[] colors)
			{
				return CreatePalette((IEnumerable<Color>)colors);
			}

			public static ColorPalette CreatePalette(IEnumerable<Color> colors)
			{
				ColorPalette palette = CreatePalette(colors.Count());
				// Each parallel iteration writes its own index, so no two writes share a slot.
				// colors is enumerated twice: once by Count and once here.
				Parallel.ForEach(colors, (color, state, index) => palette.Entries[index] = color);
				return palette;
			}

			/// <summary>
			/// Dispatches on the lookup's kind: an array when qpjdoo holds, a reference when qpjdoq
			/// holds, a nexaml when qpjdor holds. Anything else throws ArgumentException.
			/// </summary>
			protected virtual IEnumerable<byte> GetLookupBytes(nexalp lookup)
			{
				if (newwyk.qpjdoo(lookup))
				{
					return GetLookupBytes(lookup as nexalb);
				}

				if (newwyk.qpjdoq(lookup))
				{
					return GetLookupBytes(lookup as nexaqx);
				}

				if (newwyk.qpjdor(lookup))
				{
					return GetLookupBytes(lookup as nexaml);
				}

				throw new ArgumentException(nexayx.ecopfq("", 61804), nexayx.ecopfq("", 57915));
			}

			protected virtual IEnumerable<byte> GetLookupBytes(nexalb lookup)
			{
				if (lookup == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 62980), nexayx.ecopfq("", 62416));
				}

				foreach (nexalp item in lookup.nswdkj)
				{
					nexaln number = item as nexaln;
					// Non-number elements become 0, so the byte count always equals the array
					// length. Convert.ToByte throws OverflowException for values outside 0–255.
					yield return number == null ? (byte)0 : Convert.ToByte(number.uvjgen);
				}
			}

			protected virtual IEnumerable<byte> GetLookupBytes(nexaqx lookup)
			{
				if (lookup == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 57605), nexayx.ecopfq("", 61138));
				}

				// A reference whose target is not a nexali yields an empty lookup.
				nexali stream = lookup.tpwfxh as nexali;
				if (stream == null)
				{
					return new byte[0];
				}

				return stream.nsjfao.lhfigi;
			}

			protected virtual IEnumerable<byte> GetLookupBytes(nexaml lookup)
			{
				if (lookup == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 60388), nexayx.ecopfq("", 58951));
				}

				// Each character is cast to byte, keeping only its low eight bits.
				return lookup.ylkaoy.Select(c => (byte)c).ToArray();
			}

			protected virtual ColorPalette CreateEmptyPalette()
			{
				return CreatePalette(ColorCount);
			}
		}

		/// <summary>
		/// Indexed space whose lookup holds three bytes (R, G, B) per color. Color i reads bytes
		/// 3i, 3i + 1 and 3i + 2, so a high value of 1 needs six bytes. The lookup must hold at
		/// least 3 × ColorCount bytes.
		/// </summary>
		private class RgbIndexedColorSpace : IndexedColorSpace
		{
			private readonly nexalp lookup;

			protected Color[] colors;

			public RgbIndexedColorSpace(nexalp lookup, int highValue)
				: base(highValue)
			{
				if (lookup == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 59933), nexayx.ecopfq("", 63217));
				}

				this.lookup = lookup;
			}

			/// <summary>
			/// Colors are built on first access and then cached in the colors field.
			/// </summary>
			public virtual Color[] Colors => colors ?? (colors = EnumerateColors().ToArray());

			public override bool HasRgbColors => true;

			protected virtual IEnumerable<Color> EnumerateColors()
			{
				byte[] bytes = GetLookupBytes(lookup).ToArray();
				int count = ColorCount;
				const int stride = 3;
				for (int index = 0; index < count; index++)
				{
					yield return Color.FromArgb(bytes[index * stride], bytes[index * stride + 1], bytes[index * stride + 2]);
				}
			}

			public override ColorPalette GetPalette()
			{
				// The palette has ColorCount entries and is filled with the cached colors in
				// order.
				ColorPalette palette = CreateEmptyPalette();
				for (int index = 0; index < Colors.Length; index++)
				{
					palette.Entries[index] = Colors[index];
				}

				return palette;
			}
		}

		/// <summary>
		/// ICC-based space that keeps only a device alternate, chosen by component count: 1 gives
		/// gray, 3 gives RGB, and any other count throws NotSupportedException.
		/// </summary>
		private class IccBasedColorSpace : ColorSpace
		{
			private ColorSpace alternate;

			public IccBasedColorSpace(nexalp colorSpace)
			{
				// A reference is followed to its target; element 1 of the resulting array is then
				// resolved as the profile dictionary.
				nexaqx reference = colorSpace as nexaqx;
				if (reference != null)
				{
					colorSpace = reference.tpwfxh;
				}

				nexali stream = newwyk.qpjdoh((colorSpace as nexalb).nswdkj[1]) as nexali;
				if (stream.nsjfao[nexayx.ecopfq("", 59955)] == null)
				{
					throw new NotSupportedException(nexayx.ecopfq("", 61862));
				}

				int components = stream.nsjfao.zgm(nexayx.ecopfq("", 59851));
				if (components == 1)
				{
					alternate = new DeviceGrayColorSpace();
					return;
				}

				if (components == 3)
				{
					alternate = new DeviceRgbColorSpace();
					return;
				}

				throw new NotSupportedException(string.Format(nexayx.ecopfq("", 60395), components));
			}

			public override bool IsIccBased => true;

			/// <summary>
			/// Only the gray alternate yields a palette. For RGB, null is returned, and FlateDecode
			/// then keeps the bitmap's default palette.
			/// </summary>
			public ColorPalette GetPalette(int bitsPerComponent)
			{
				DeviceGrayColorSpace gray = alternate as DeviceGrayColorSpace;
				if (gray != null)
				{
					return gray.GetPalette(bitsPerComponent);
				}

				return null;
			}
		}

		/// <summary>
		/// Indexed space with an ICC base. Its palette comes from an inner RgbIndexedColorSpace
		/// over the same lookup, which is created when the profile reports three components.
		/// </summary>
		private class IccIndexedColorSpace : IndexedColorSpace
		{
			private readonly IndexedColorSpace inner;

			public IccIndexedColorSpace(nexalp baseColorSpace, int highValue, nexalp lookup)
				: base(highValue)
			{
				nexaqx reference = baseColorSpace as nexaqx;
				if (reference != null)
				{
					baseColorSpace = reference.tpwfxh;
				}

				nexali stream = newwyk.qpjdoh((baseColorSpace as nexalb).nswdkj[1]) as nexali;
				if (stream.nsjfao[nexayx.ecopfq("", 59657)] == null)
				{
					throw new NotSupportedException(nexayx.ecopfq("", 58841));
				}

				if (stream.nsjfao.zgm(nexayx.ecopfq("", 57357)) == 3)
				{
					inner = new RgbIndexedColorSpace(lookup, highValue);
				}
			}

			public override bool IsIccBased => true;

			public override ColorPalette GetPalette()
			{
				return inner.GetPalette();
			}
		}

		private class DeviceRgbColorSpace : ColorSpace
		{
			public override bool HasRgbColors => true;
		}

		/// <summary>
		/// Inherits HasRgbColors = true from DeviceRgbColorSpace, and FlateDecode tests for this
		/// type by type check.
		/// </summary>
		private class DeviceGrayColorSpace : DeviceRgbColorSpace
		{
			public ColorPalette GetPalette(int bitsPerComponent)
			{
				// Depths above 8 are rejected, since a GDI+ indexed palette holds at most 256
				// entries.
				if (bitsPerComponent > 8)
				{
					throw new ArgumentException(nexayx.ecopfq("", 61079), nexayx.ecopfq("", 59474));
				}

				// The count is 2^bits for depths above 1 and bits + 1 otherwise, so 1 bit gives 2
				// entries. Entry i is floor(255 / (count − 1) × i): with 2 bits, count is 4 and
				// the step is 85, giving 0, 85, 170 and 255.
				int count = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2, bitsPerComponent)) : bitsPerComponent + 1;
				ColorPalette palette = IndexedColorSpace.CreatePalette(count);
				Parallel.For(0, count, index =>
				{
					int value = (int)Math.Floor((double)(255f / (count - 1) * index));
					palette.Entries[index] = Color.FromArgb(value, value, value);
				});
				return palette;
			}
		}

		private class DeviceCmykColorSpace : ColorSpace
		{
			public override bool IsCmyk => true;
		}

		private partial class CalRgbColorSpace : ColorSpace
		{
			private double[] whitePoint;
			private double[] blackPoint;
			private double[] gamma;
			private double[] matrix;
			private nexali parameters;

			public override bool IsCalRgb => true;

			/// <summary>
			/// Converts packed three-byte samples to sRGB bytes by going through XYZ. The input
			/// length must be a multiple of 3, and the output has the same length.
			/// </summary>
			public byte[] Convert(byte[] data)
			{
				double[] xyz = ToXyz(data);
				return ToSrgb(xyz);
			}

			private double[] ToXyz(byte[] data)
			{
				double[] result = new double[data.Length];
				for (int index = 0; index < result.Length; index += 3)
				{
					// Each channel is scaled to 0–1 and raised to its gamma. The matrix is read as
					// three columns: entries 0–2 are the X, Y, Z of red, 3–5 of green and 6–8 of
					// blue.
					double red = Math.Pow(data[index] / 255d, gamma[0]);
					double green = Math.Pow(data[index + 1] / 255d, gamma[1]);
					double blue = Math.Pow(data[index + 2] / 255d, gamma[2]);
					result[index] = matrix[0] * red + matrix[3] * green + matrix[6] * blue;
					result[index + 1] = matrix[1] * red + matrix[4] * green + matrix[7] * blue;
					result[index + 2] = matrix[2] * red + matrix[5] * green + matrix[8] * blue;
				}

				return result;
			}

			private byte[] ToSrgb(double[] xyz)
			{
				double[] result = new double[xyz.Length];
				for (int index = 0; index < result.Length; index += 3)
				{
					// Linear step with coefficients nexayw.zmo(3) to zmo(11), one row of three per
					// output channel.
					result[index] = xyz[index] * nexayw.zmo(3) + xyz[index + 1] * nexayw.zmo(4) + xyz[index + 2] * nexayw.zmo(5);
					result[index + 1] = xyz[index] * nexayw.zmo(6) + xyz[index + 1] * nexayw.zmo(7) + xyz[index + 2] * nexayw.zmo(8);
					result[index + 2] = xyz[index] * nexayw.zmo(9) + xyz[index + 1] * nexayw.zmo(10) + xyz[index + 2] * nexayw.zmo(11);
				}

				for (int index = 0; index < result.Length; index++)
				{
					// Above the zmo(12) threshold, a value is raised to zmo(14), scaled by zmo(13)
					// and reduced by zmo(15); below it, it is scaled by zmo(16).
					if (result[index] > nexayw.zmo(12))
					{
						result[index] = nexayw.zmo(13) * (float)Math.Pow(result[index], nexayw.zmo(14)) - nexayw.zmo(15);
					}
					else
					{
						result[index] = result[index] * nexayw.zmo(16);
					}
				}

				// Each value is scaled to 0–255 and rounded before the byte cast.
				return result.Select(value => (byte)Math.Round(value * 255d)).ToArray();
			}

			private void ReadBlackPoint(nexali dict)
			{
				// An absent key leaves blackPoint unchanged. Otherwise the array is copied element
				// by element, and blackPoint must already hold at least that many elements.
				if (!dict.nsjfao.ContainsKey(nexayx.ecopfq("", 62201)))
				{
					return;
				}

				nexalb values = dict.nsjfao.zgj(nexayx.ecopfq("", 62201));
				for (int index = 0; index < values.nswdkj.Count; index++)
				{
					blackPoint[index] = values.nswdkj.zge(index);
				}
			}

			private void ReadGamma(nexali dict)
			{
				// Same rule as the black point: an absent key keeps the current gamma values, and
				// the array must be at least as long as the source.
				if (!dict.nsjfao.ContainsKey(nexayx.ecopfq("", 57727)))
				{
					return;
				}

				nexalb values = dict.nsjfao.zgj(nexayx.ecopfq("", 57727));
				for (int index = 0; index < values.nswdkj.Count; index++)
				{
					gamma[index] = values.nswdkj.zge(index);
				}
			}

			private void ReadMatrix(nexali dict)
			{
				// Same rule for the nine matrix entries, which ToXyz indexes up to 8.
				if (!dict.nsjfao.ContainsKey(nexayx.ecopfq("", 57568)))
				{
					return;
				}

				nexalb values = dict.nsjfao.zgj(nexayx.ecopfq("", 57568));
				for (int index = 0; index < values.nswdkj.Count; index++)
				{
					matrix[index] = values.nswdkj.zge(index);
				}
			}
		}

		private class ColorSpaceFactory
		{
			/// <summary>
			/// Finds a color space's name: an array uses its first element, a name gives its text
			/// and a reference is followed to its target. Any other kind, or null, gives null.
			/// </summary>
			private static string GetName(nexalp colorSpace)
			{
				if (colorSpace == null)
				{
					return null;
				}

				if (newwyk.qpjdoo(colorSpace))
				{
					return GetName(((nexalb)colorSpace).nswdkj[0]);
				}

				if (newwyk.qpjdok(colorSpace))
				{
					return ((nexals)colorSpace).afvaic;
				}

				if (newwyk.qpjdoq(colorSpace))
				{
					nexaqx reference = colorSpace as nexaqx;
					if (reference != null)
					{
						return GetName(reference.tpwfxh);
					}
				}

				return null;
			}

			public static ColorSpace Create(nexalp colorSpace)
			{
				if (colorSpace == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 61916), nexayx.ecopfq("", 57998));
				}

				// Each known name maps to a creator; one of them always throws
				// NotImplementedException.
				IDictionary<string, Func<nexalp, ColorSpace>> creators = new Dictionary<string, Func<nexalp, ColorSpace>>
				{
					{ nexayx.ecopfq("", 61870), CreateIndexed },
					{ nexayx.ecopfq("", 62025), value => new DeviceRgbColorSpace() },
					{ nexayx.ecopfq("", 60904), value => new DeviceGrayColorSpace() },
					{ nexayx.ecopfq("", 63690), value => throw new NotImplementedException(nexayx.ecopfq("", 60523)) },
					{ nexayx.ecopfq("", 62431), value => new IccBasedColorSpace(value) },
					{ nexayx.ecopfq("", 60360), value => new CalRgbColorSpace(value) },
				};

				string name = GetName(colorSpace);
				// Names missing from the table go to Unsupported, which throws.
				Func<nexalp, ColorSpace> creator = creators.ContainsKey(name) ? creators[name] : Unsupported;
				return creator(colorSpace);
			}

			private static ColorSpace Unsupported(nexalp colorSpace)
			{
				throw new Exception(string.Format(nexayx.ecopfq("", 62749), GetName(colorSpace)));
			}

			private static ColorSpace CreateIndexed(nexalp colorSpace)
			{
				if (colorSpace == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 59237), nexayx.ecopfq("", 61275));
				}

				// Accepts the array itself or a value that qpjdoh resolves to one. Element 1 is
				// the base space, element 2 the high value and element 3 the lookup.
				nexalb array = colorSpace as nexalb ?? newwyk.qpjdoh(colorSpace) as nexalb;
				if (array == null)
				{
					throw new ArgumentException(nexayx.ecopfq("", 59237), nexayx.ecopfq("", 62354));
				}

				nexalp baseColorSpace = newwyk.qpjdoh(array.nswdkj[1]);
				int highValue = array.nswdkj.zgb(2);
				nexalp lookup = array.nswdkj[3];

				// Only two base names are handled: one gives an RGB lookup, the other an
				// ICC-indexed space. Every other base throws NotImplementedException.
				if (GetName(baseColorSpace) == nexayx.ecopfq("", 61197))
				{
					return new RgbIndexedColorSpace(lookup, highValue);
				}

				if (GetName(baseColorSpace) == nexayx.ecopfq("", 62434))
				{
					return new IccIndexedColorSpace(baseColorSpace, highValue, lookup);
				}

				throw new NotImplementedException(string.Format(nexayx.ecopfq("", 63461), GetName(baseColorSpace)));
			}
		}

		/// <summary>
		/// Reads the sizes, the bit depth and the color space from an image parameter; the
		/// constructor throws for null input or a non-image parameter.
		/// </summary>
		private class ImageInfo
		{
			public ImageInfo(nexali imageParameter)
			{
				Read(imageParameter);
			}

			public int Length { get; set; }

			public int Height { get; set; }

			public int Width { get; set; }

			public int BitsPerComponent { get; set; }

			public ColorSpace ColorSpace { get; set; }

			private void Read(nexali imageParameter)
			{
				if (imageParameter == null)
				{
					throw new ArgumentNullException(nexayx.ecopfq("", 61808), nexayx.ecopfq("", 63701));
				}

				if (!imageParameter.IsImageParameter())
				{
					throw new ArgumentException(nexayx.ecopfq("", 60339), nexayx.ecopfq("", 61808));
				}

				Height = imageParameter.nsjfao.zgm(nexayx.ecopfq("", 62893));
				Width = imageParameter.nsjfao.zgm(nexayx.ecopfq("", 61785));
				Length = imageParameter.nsjfao.zgm(nexayx.ecopfq("", 57608));
				BitsPerComponent = imageParameter.nsjfao.zgm(nexayx.ecopfq("", 57451));

				nexalp colorSpace = null;
				// With no color-space entry, DeviceRgbColorSpace is used, so 8-bit data becomes
				// Format24bppRgb.
				if (imageParameter.nsjfao.TryGetValue(nexayx.ecopfq("", 60406), out colorSpace))
				{
					ColorSpace = ColorSpaceFactory.Create(colorSpace);
					return;
				}

				ColorSpace = new DeviceRgbColorSpace();
			}

			public override string ToString()
			{
				// Palette details are added only for RGB-indexed spaces; otherwise the palette
				// argument to the format is null.
				string palette = ColorSpace is RgbIndexedColorSpace
					? string.Format(nexayx.ecopfq("", 61880), ((IndexedColorSpace)ColorSpace).ColorCount, string.Join(nexayx.ecopfq("", 63215), DescribeColors()))
					: null;
				return string.Format(nexayx.ecopfq("", 63162), Width, Height, BitsPerComponent, palette);
			}

			private IEnumerable<string> DescribeColors()
			{
				Color[] colors = ((RgbIndexedColorSpace)ColorSpace).Colors;
				return colors.Select((color, index) => string.Format(nexayx.ecopfq("", 58255), index, color.A, color.R, color.G, color.B));
			}
		}

		/// <summary>
		/// Holds the CCITT decode parameters, each read only when its key is present.
		/// </summary>
		private class CcittParameters
		{
			private const string KKey = "/K";
			private const string EndOfLineKey = "/EndOfLine";
			private const string EncodedByteAlignKey = "/EncodedByteAlign";
			private const string ColumnsKey = "/Columns";
			private const string RowsKey = "/Rows";
			private const string EndOfBlockKey = "/EndOfBlock";
			private const string BlackIs1Key = "/BlackIs1";
			private const string DamagedRowsBeforeErrorKey = "/DamagedRowsBeforeError";

			public CcittParameters()
			{
				// Defaults for missing keys: Columns 1728 and EndOfBlock true; K, Rows and
				// DamagedRowsBeforeError stay 0, and the other flags stay false.
				Columns = 1728;
				EndOfBlock = true;
			}

			public CcittParameters(nexali parameters)
				: this()
			{
				// A null dictionary keeps every default.
				if (parameters == null)
				{
					return;
				}

				if (parameters.nsjfao.ContainsKey(KKey))
				{
					K = parameters.nsjfao.zgm(KKey);
				}

				if (parameters.nsjfao.ContainsKey(EndOfLineKey))
				{
					EndOfLine = parameters.nsjfao.zgk(EndOfLineKey);
				}

				if (parameters.nsjfao.ContainsKey(EncodedByteAlignKey))
				{
					EncodedByteAlign = parameters.nsjfao.zgk(EncodedByteAlignKey);
				}

				if (parameters.nsjfao.ContainsKey(ColumnsKey))
				{
					Columns = parameters.nsjfao.zgm(ColumnsKey);
				}

				if (parameters.nsjfao.ContainsKey(RowsKey))
				{
					Rows = parameters.nsjfao.zgm(RowsKey);
				}

				if (parameters.nsjfao.ContainsKey(EndOfBlockKey))
				{
					EndOfBlock = parameters.nsjfao.zgk(EndOfBlockKey);
				}

				if (parameters.nsjfao.ContainsKey(BlackIs1Key))
				{
					BlackIs1 = parameters.nsjfao.zgk(BlackIs1Key);
				}

				if (parameters.nsjfao.ContainsKey(DamagedRowsBeforeErrorKey))
				{
					DamagedRowsBeforeError = parameters.nsjfao.zgm(DamagedRowsBeforeErrorKey);
				}
			}

			public int K { get; set; }

			public bool EndOfLine { get; set; }

			public bool EncodedByteAlign { get; set; }

			public int Columns { get; set; }

			public int Rows { get; set; }

			public bool EndOfBlock { get; set; }

			public bool BlackIs1 { get; set; }

			public int DamagedRowsBeforeError { get; set; }
		}
	}
}

/*
 * Extension methods that turn a dttlzu image object into a System.Drawing Image (cyhmfg) or a byte
 * array (adcb), after cyhmfd(image) accepts it. Both read the "/Filter" entry: a single name picks
 * a handler from a small table, while an array of names is first reduced by ApplyLeadingFilters,
 * which decodes every filter but the last and recurses. Handlers include DecodeFax, which wraps
 * the fax data in a minimal TIFF and reads it back row by row; GetPixelData, which may reorder RGB
 * bytes; and raw passthroughs. ImageInfo collects size, bit depth and a PdfColorSpace built by
 * ColorSpaceFactory, and the palette classes build GDI+ ColorPalette objects for indexed and gray
 * images. An unknown filter name yields null rather than an exception.
 */
namespace IronPdf.Extensions
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Text;
	using System.Threading.Tasks;
	using BitMiracle.LibTiff.Classic;

	internal static partial class dtthft
	{
		/// <summary>
		/// Calls the visitor once per entry of image.ybvlks, wrapping each key in a dttmad; a null
		/// image makes no calls, and a null visitor is replaced by a no-op so the loop still runs.
		/// </summary>
		private static void VisitParameters(this dttlzu image, Action<dttmad, dttmab> visitor = null)
		{
			if (image == null)
				return;

			if (visitor == null)
				visitor = (key, value) => { };

			foreach (var parameter in image.ybvlks)
			{
				visitor(new dttmad(parameter.Key), parameter.Value);
			}
		}

		private static byte[] GetRawData(dttlzu image)
		{
			return image.ybvlks.temovr;
		}

		/// <summary>
		/// The MemoryStream is not disposed because GDI+ keeps reading from it for as long as the
		/// returned Image is in use.
		/// </summary>
		private static Image LoadImage(dttlzu image)
		{
			var memoryStream = new MemoryStream(image.ybvlks.temovr);

			var bitmap = Image.FromStream(memoryStream);

			return bitmap;
		}

		/// <summary>
		/// Writes one 12-byte IFD entry: 2 bytes tag, 2 bytes type, 4 bytes count, 4 bytes value,
		/// in the byte order BitConverter produces. Every caller passes count 1, so the value
		/// always fits inline in the entry.
		/// </summary>
		private static void WriteTiffEntry(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
		{
			if (stream == null)
				return;

			stream.Write(BitConverter.GetBytes((uint)tag), 0, 2);
			stream.Write(BitConverter.GetBytes((uint)type), 0, 2);
			stream.Write(BitConverter.GetBytes(count), 0, 4);
			stream.Write(BitConverter.GetBytes(value), 0, 4);
		}

		private static byte[] WrapInTiff(ImageInfo info, byte[] sourceData, int k)
		{
			// 8-byte header + 2-byte entry count + 11 entries of 12 bytes + 4-byte next-IFD offset
			// = 146, which is where the compressed data starts; adding an entry means changing
			// both 11s here and below.
			const uint headerSize = 8 + 2 + 11 * 12 + 4;

			using (var memoryStream = new MemoryStream((int)headerSize + sourceData.Length))
			{
				// Each mark has two equal bytes, so its byte order doesn't matter; it tells
				// readers how to interpret every multi-byte field that follows.
				memoryStream.Write(
					BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4D4D)),
					0, 2);
				// TIFF magic number 42, then offset 8 to the first IFD, which sits right after
				// this 8-byte header.
				memoryStream.Write(BitConverter.GetBytes((uint)42), 0, 2);
				memoryStream.Write(BitConverter.GetBytes((uint)8), 0, 4);

				memoryStream.Write(BitConverter.GetBytes((uint)11), 0, 2);

				WriteTiffEntry(memoryStream, TiffTag.SUBFILETYPE, TiffType.LONG, 1u, 0u);
				WriteTiffEntry(memoryStream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1u, (uint)info.Width);
				WriteTiffEntry(memoryStream, TiffTag.IMAGELENGTH, TiffType.LONG, 1u, (uint)info.Height);
				WriteTiffEntry(memoryStream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1u, (uint)info.BitsPerComponent);
				// A negative K selects Group 4 coding; zero or positive selects Group 3.
				WriteTiffEntry(memoryStream, TiffTag.COMPRESSION, TiffType.SHORT, 1u, (uint)(k < 0 ? Compression.CCITTFAX4 : Compression.CCITTFAX3));
				// MinIsWhite makes a 0 bit white.
				WriteTiffEntry(memoryStream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1u, (uint)Photometric.MINISWHITE);
				WriteTiffEntry(memoryStream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1u, headerSize);
				WriteTiffEntry(memoryStream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1u, 1u);
				// The whole image is a single strip, so one offset and one byte count describe all
				// of the data.
				WriteTiffEntry(memoryStream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1u, (uint)info.Height);
				WriteTiffEntry(memoryStream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1u, (uint)sourceData.Length);
				// For Group 3, option value 1 marks two-dimensional coding when K > 0; K = 0 and
				// Group 4 both write 0.
				WriteTiffEntry(memoryStream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1u, k > 0 ? 1u : 0u);

				// A next-IFD offset of 0 ends the directory chain after this one IFD.
				memoryStream.Write(BitConverter.GetBytes((uint)0), 0, 4);

				memoryStream.Write(sourceData, 0, sourceData.Length);

				// The capacity was preset to exactly header plus data and the writes fill it, so
				// GetBuffer's array has no slack; for 100 data bytes it is 246 long.
				return memoryStream.GetBuffer();
			}
		}

		/// <summary>
		/// Reads width and height from ImageInfo and K from FaxParameters; only K reaches the TIFF
		/// header and picks the coding scheme. The TIFF is then opened through dtthjh.kbvnzy and
		/// decoded row by row into one packed buffer.
		/// </summary>
		private static byte[] DecodeFax(dttlzu image)
		{
			var imageData = new ImageInfo(image);
			var parameters = new FaxParameters(dtthfv.jjmoox(image.ybvlks["/DecodeParms"]) as dttlzu);

			using (var memoryStream = new MemoryStream(WrapInTiff(imageData, image.ybvlks.temovr, parameters.K)))
			{
				using (var tif = dtthjh.kbvnzy(dttmlo.bbcvlm("", 60927), dttmlo.bbcvlm("", 57899), memoryStream, new dtthjo()))
				{
					var rowStride = tif.kbvoas();

					// The product is computed as long so oversized images are caught before
					// allocation; a stride of 10000 over 300000 rows gives 3,000,000,000, which
					// exceeds int.MaxValue and throws.
					var bufferSize = (long)rowStride * imageData.Height;
					if (rowStride < 0 || imageData.Height < 0 || bufferSize > int.MaxValue)
						throw new InvalidDataException("Image dimensions are out of range.");

					var buffer = new byte[bufferSize];

					var stripBuffer = new byte[rowStride];
					// Each row is read into stripBuffer by kbvoco and copied to offset rowStride *
					// i; that int product stays below the checked bufferSize.
					for (int i = 0; i < imageData.Height; i++)
					{
						tif.kbvoco(stripBuffer, i);
						Array.Copy(stripBuffer, 0, buffer, rowStride * i, rowStride);
					}

					return buffer;
				}
			}
		}

		/// <summary>
		/// Building ImageInfo resolves the color space, which throws for unsupported kinds. Only
		/// data mapped to Format24bppRgb is reordered, because GDI+ stores 24-bit pixels as blue,
		/// green, red.
		/// </summary>
		private static byte[] GetPixelData(dttlzu image)
		{
			var imageContainer = new ImageInfo(image);

			var isIndexed = imageContainer.ColorSpace.IsIndexed;

			var pixelFormat = cyhmfd(imageContainer.ColorSpace, imageContainer.BitsPerComponent, isIndexed);

			if (pixelFormat == PixelFormat.Format24bppRgb)
			{
				return SwapRedAndBlue(image.ybvlks.temovs);
			}
			else
			{
				return image.ybvlks.temovs;
			}
		}

		/// <summary>
		/// Swaps the first and third byte of every 3-byte group in place and returns the same
		/// array; 1 or 2 trailing bytes stay unchanged, so [10,20,30,40] becomes [30,20,10,40].
		/// Null input returns null.
		/// </summary>
		private static byte[] SwapRedAndBlue(byte[] data)
		{
			if (data == null)
				return null;

			for (int i = 0; i + 2 < data.Length; i += 3)
			{
				var tmp = data[i];
				data[i] = data[i + 2];
				data[i + 2] = tmp;
			}

			return data;
		}

		/// <summary>
		/// Reduces a filter array to one filter so cyhmfg and adcb can dispatch on a single name.
		/// Non-name elements of the array are dropped. A single remaining name just yields a copy
		/// with /Filter replaced by that name; otherwise every name but the last is applied in
		/// order to temovr.
		/// </summary>
		private static dttlzu ApplyLeadingFilters(dttlzu image)
		{
			var decoders = new Dictionary<string, Func<byte[], byte[]>>();

			// Only one leading decoder exists; any other leading filter throws
			// NotSupportedException listing the whole chain.
			decoders.Add(dttmlo.bbcvlm("", 61273), bytes => new dttmcn().hrtmmi(bytes));

			var operations = ((dttlzl)image.ybvlks["/Filter"]).kwrnxs.Where(k =>
				{
					return dtthfv.jjmopa(k);
				})
				.Select(k => ((dttmad)k).fcujvu)
				.ToList();

			if (operations.Count == 1)
			{
				var copy = image.ssclri();
				copy.ybvlks["/Filter"] = new dttmad(operations[0]);

				return copy;
			}

			var rawBytes = image.ybvlks.temovr;
			// For a chain [A, B, C], A then B are applied to the bytes, and C becomes the result's
			// only /Filter.
			for (int i = 0; i < operations.Count - 1; i += 1)
			{
				if (!decoders.ContainsKey(operations[i]))
				{
					throw new NotSupportedException(
						$"Filter `{string.Join(dttmlo.bbcvlm("", 62089), operations)}` contains operator `{operations[i]}` which is not supported.");
				}

				rawBytes = decoders[operations[i]](rawBytes);
			}

			var result = new dttlzu();
			result.ybvlks.Add("/Filter", new dttmad(operations.Last()));

			// Copies the remaining entries into the new object, skipping any key equal to the
			// given string under case-insensitive comparison.
			foreach (var kv in image.ybvlks.Where(i => !string.Equals(i.Key, dttmlo.bbcvlm("", 63403), StringComparison.OrdinalIgnoreCase)))
			{
				result.ybvlks.Add(kv.Key, kv.Value);
			}

			result.ssclri(rawBytes);

			return result;
		}

		/// <summary>
		/// Returns null when cyhmfd rejects the object. A name /Filter selects a handler; an array
		/// /Filter is reduced by ApplyLeadingFilters and passed back in, which ends because the
		/// reduced object carries a single name. A missing, unmatched or other-typed /Filter leaves
		/// filterName null and hits the fallback, which returns null.
		/// </summary>
		public static Image cyhmfg(this dttlzu image)
		{
			if (cyhmfd(image) == false)
				return null;

			Func<dttlzu, Image> fallback = i => null;

			var dic = new Dictionary<string, Func<dttlzu, Image>>();
			dic.Add(dttmlo.bbcvlm("", 60348), adca);
			dic.Add(dttmlo.bbcvlm("", 59320), adbz);
			dic.Add(dttmlo.bbcvlm("", 60374), LoadImage);

			string filterName = null;
			var v = image.ybvlks["/Filter"];

			if (dtthfv.jjmopa(v))
			{
				filterName = ((dttmad)v).fcujvu;
			}
			else if (dtthfv.jjmope(v))
			{
				return ApplyLeadingFilters(image).cyhmfg();
			}

			// The ?? string.Empty keeps a null name out of ContainsKey, which throws on a null
			// key.
			return (dic.ContainsKey(filterName ?? string.Empty)
				? dic[filterName]
				: fallback)(image);
		}

		/// <summary>
		/// Same dispatch as cyhmfg, but its handlers return bytes: fax-decoded rows, pixel data, or
		/// temovr unchanged.
		/// </summary>
		public static byte[] adcb(this dttlzu image)
		{
			if (cyhmfd(image) == false)
				return null;

			Func<dttlzu, byte[]> fallback = i => null;

			var dic = new Dictionary<string, Func<dttlzu, byte[]>>();
			dic.Add(dttmlo.bbcvlm("", 62788), DecodeFax);
			dic.Add(dttmlo.bbcvlm("", 60016), GetPixelData);
			dic.Add(dttmlo.bbcvlm("", 58099), GetRawData);

			string filterName = null;
			var v = image.ybvlks["/Filter"];

			if (dtthfv.jjmopa(v))
			{
				filterName = ((dttmad)v).fcujvu;
			}
			else if (dtthfv.jjmope(v))
			{
				return ApplyLeadingFilters(image).adcb();
			}

			return (dic.ContainsKey(filterName ?? string.Empty)
				? dic[filterName]
				: fallback)(image);
		}

		/// <summary>
		/// Base for color spaces; each flag defaults to false and each subclass overrides only the
		/// one that describes it.
		/// </summary>
		private abstract class PdfColorSpace
		{
			public virtual bool IsCmyk => false;

			public virtual bool IsDevice => false;

			public virtual bool IsIndexed => false;

			public virtual bool IsIccBased => false;

			public virtual bool IsCalibrated => false;
		}

		/// <summary>
		/// Holds the highest palette index; ColorCount reads back one more than was stored, so a
		/// highValue of 255 gives 256 colors.
		/// </summary>
		private abstract class PaletteColorSpace : PdfColorSpace
		{
			private int highValue;

			public abstract ColorPalette wsiqye();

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

			protected PaletteColorSpace(int highValue)
			{
				ColorCount = highValue;
			}

			/// <summary>
			/// Dispatches on the lookup's kind (array, reference or text) and throws
			/// ArgumentException for anything else.
			/// </summary>
			protected virtual IEnumerable<byte> ReadBytes(dttmab lookup)
			{
				if (dtthfv.jjmope(lookup))
				{
					return this.ReadBytes(lookup as dttlzl);
				}
				else if (dtthfv.jjmopg(lookup))
				{
					return this.ReadBytes(lookup as dttmet);
				}
				else if (dtthfv.jjmoph(lookup))
				{
					return this.ReadBytes(lookup as dttmat);
				}
				else
					throw new ArgumentException(dttmlo.bbcvlm("", 62255), dttmlo.bbcvlm("", 62353));
			}

			/// <summary>
			/// As an iterator, the null check runs only when enumeration starts. A non-dttlzz
			/// element yields 0, and numbers outside 0 to 255 make Convert.ToByte throw
			/// OverflowException.
			/// </summary>
			protected virtual IEnumerable<byte> ReadBytes(dttlzl array)
			{
				if (array == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 60431), dttmlo.bbcvlm("", 62951));

				foreach (var item in array.kwrnxs)
				{
					var number = item as dttlzz;

					if (number == null)
						yield return 0;
					else
						yield return Convert.ToByte(number.tufndm);
				}
			}

			protected virtual IEnumerable<byte> ReadBytes(dttmet reference)
			{
				if (reference == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 59239), dttmlo.bbcvlm("", 59727));

				// A reference whose target isn't a dttlzu yields no bytes, so the palette ends up
				// with no colors.
				if (!((reference.oxkumx as dttlzu) is dttlzu d))
					return new byte[0];
				else
					return d.ybvlks.temovs;
			}

			protected virtual IEnumerable<byte> ReadBytes(dttmat text)
			{
				if (text == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 61062), dttmlo.bbcvlm("", 63392));

				// Each char is cast to byte, keeping only its low 8 bits.
				return text.viwpml.Select(c => (byte)c).ToArray();
			}

			public static ColorPalette NewPalette(int count)
			{
				var t = typeof(ColorPalette);

				// ColorPalette has no public constructor, so reflection calls the non-public
				// instance constructor that takes the entry count.
				return (ColorPalette)Activator.CreateInstance(t, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { count }, CultureInfo.InvariantCulture);
			}

			public static ColorPalette NewPalette(params Color[] colors)
			{
				var result = NewPalette((IEnumerable<Color>)colors);

				return result;
			}

			public static ColorPalette NewPalette(IEnumerable<Color> colors)
			{
				var palette = NewPalette(colors.Count());

				// The indexed ForEach overload writes each entry at its own position, so parallel
				// writes never touch the same slot; the sequence is enumerated twice, once by
				// Count and once here.
				Parallel.ForEach(colors, (color, state, i) =>
				{
					palette.Entries[i] = color;
				});

				return palette;
			}

			protected virtual ColorPalette CreateEmptyPalette() => NewPalette(ColorCount);
		}

		private partial class hfqbva : PaletteColorSpace
		{
			private readonly dttmab lookup;

			protected Color[] colors;

			public virtual Color[] Colors
			{
				get
				{
					// Colors are read from the lookup on first access and cached for later calls.
					return colors ?? (colors = ReadColors().ToArray());
				}
			}

			public hfqbva(dttmab lookup, int highValue)
				: base(highValue)
			{
				if (lookup == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 59186), dttmlo.bbcvlm("", 62110));

				this.lookup = lookup;
			}

			/// <summary>
			/// Reads three bytes (R, G, B) per color and stops at the smaller of ColorCount and
			/// bytes / 3. With highValue 3 (4 colors) but only 9 bytes, just 3 colors come back;
			/// leftover bytes are ignored.
			/// </summary>
			protected virtual IEnumerable<Color> ReadColors()
			{
				var count = ColorCount;
				var bytes = ReadBytes(lookup).ToArray();
				var stride = 3;
				var available = bytes.Length / stride;

				for (int index = 0; index < count && index < available; index++)
				{
					yield return Color.FromArgb(bytes[index * stride], bytes[index * stride + 1], bytes[index * stride + 2]);
				}
			}
		}

		private class IccBasedColorSpace : PdfColorSpace
		{
			private PdfColorSpace alternate;

			/// <summary>
			/// Follows a reference if given, then takes element 1 of the array as a dictionary. A
			/// null entry there throws NotSupportedException; an integer entry of 1 picks a gray
			/// alternate, 3 a device alternate, and any other value throws.
			/// </summary>
			public IccBasedColorSpace(dttmab colorSpaceArray)
			{
				dttmet dataSource;

				if ((dataSource = colorSpaceArray as dttmet) != null)
					colorSpaceArray = dataSource.oxkumx;

				var dic = dtthfv.jjmoox((colorSpaceArray as dttlzl).kwrnxs[1]) as dttlzu;

				var b = dic.ybvlks[dttmlo.bbcvlm("", 62314)];
				if (b == null)
					throw new NotSupportedException(dttmlo.bbcvlm("", 59083));

				var colorSpace = dic.ybvlks.afuq(dttmlo.bbcvlm("", 59905));

				if (colorSpace == 1)
				{
					alternate = new GrayColorSpace();
				}
				else if (colorSpace == 3)
				{
					alternate = new DeviceColorSpace();
				}
				else
				{
					throw new NotSupportedException($"Indexed color space `{colorSpace}` is not supported.");
				}
			}

			/// <summary>
			/// Only a gray alternate can build a palette; for any other alternate this returns
			/// null.
			/// </summary>
			public ColorPalette CreatePalette(int bitsPerComponent)
			{
				var paletteCreator = alternate as GrayColorSpace;
				var isSupported = paletteCreator != null;
				if (isSupported)
					return paletteCreator.CreatePalette(bitsPerComponent);
				else
					return null;
			}

			public override bool IsIccBased => true;
		}

		private class IndexedIccBasedColorSpace : PaletteColorSpace
		{
			private readonly PaletteColorSpace palette;

			/// <summary>
			/// Inspects the base's dictionary the same way as IccBasedColorSpace, but builds an
			/// hfqbva palette from the lookup only when the integer entry equals 3.
			/// </summary>
			public IndexedIccBasedColorSpace(dttmab baseColorSpace, int highValue, dttmab lookup)
				: base(highValue)
			{
				dttmet dataSource;

				if ((dataSource = baseColorSpace as dttmet) != null)
					baseColorSpace = dataSource.oxkumx;

				var dic = dtthfv.jjmoox((baseColorSpace as dttlzl).kwrnxs[1]) as dttlzu;

				if (dic.ybvlks[dttmlo.bbcvlm("", 62964)] == null)
					throw new NotSupportedException(dttmlo.bbcvlm("", 60035));

				var colorSpace = dic.ybvlks.afuq(dttmlo.bbcvlm("", 60618));

				if (colorSpace == 3)
					palette = new hfqbva(lookup, highValue);
			}

			public override ColorPalette wsiqye() => palette.wsiqye();

			public override bool IsIccBased => true;
		}

		private class DeviceColorSpace : PdfColorSpace
		{
			public override bool IsDevice => true;
		}

		private class GrayColorSpace : DeviceColorSpace
		{
			/// <summary>
			/// Depths above 8 throw. Count is 2^bits for bits &gt; 1, else bits + 1, so 1 bit gives
			/// 2 entries. Entries are evenly spaced grays: 2 bits gives count 4 with step 85, so 0,
			/// 85, 170, 255.
			/// </summary>
			public ColorPalette CreatePalette(int bitsPerComponent)
			{
				if (bitsPerComponent > 8)
					throw new ArgumentException(dttmlo.bbcvlm("", 62566), dttmlo.bbcvlm("", 58701));

				var count = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2, bitsPerComponent)) : bitsPerComponent + 1;

				var palette = PaletteColorSpace.NewPalette(count);

				Parallel.For(0, count, n =>
				{
					var c = (int)Math.Floor(255f / (count - 1) * n);

					palette.Entries[n] = Color.FromArgb(c, c, c);
				});

				return palette;
			}
		}

		private class CmykColorSpace : PdfColorSpace
		{
			public override bool IsCmyk => true;
		}

		private partial class hfqbvg : PdfColorSpace
		{
			private double[] whitePoint;

			private double[] blackPoint;

			private double[] gamma;

			private double[] matrix;

			private dttlzu parameters;

			public override bool IsCalibrated => true;

			/// <summary>
			/// For each 3-byte group, scales each channel to 0..1, raises it to its gamma, and
			/// multiplies by the 3×3 matrix read in column order (X = m0·r + m3·g + m6·b). This
			/// needs three gammas and nine matrix values.
			/// </summary>
			private double[] ToXyz(byte[] rgb)
			{
				var rgbColors = new double[rgb.Length];
				int i;

				for (i = 0; i < rgbColors.Length; i += 3)
				{
					rgbColors[i] = this.matrix[0] * Math.Pow(rgb[i] / 255.0, this.gamma[0]) + this.matrix[3] * Math.Pow(rgb[i + 1] / 255.0, this.gamma[1]) + this.matrix[6] * Math.Pow(rgb[i + 2] / 255.0, this.gamma[2]);
					rgbColors[i + 1] = this.matrix[1] * Math.Pow(rgb[i] / 255.0, this.gamma[0]) + this.matrix[4] * Math.Pow(rgb[i + 1] / 255.0, this.gamma[1]) + this.matrix[7] * Math.Pow(rgb[i + 2] / 255.0, this.gamma[2]);
					rgbColors[i + 2] = this.matrix[2] * Math.Pow(rgb[i] / 255.0, this.gamma[0]) + this.matrix[5] * Math.Pow(rgb[i + 1] / 255.0, this.gamma[1]) + this.matrix[8] * Math.Pow(rgb[i + 2] / 255.0, this.gamma[2]);
				}

				return rgbColors;
			}

			private void ReadWhitePoint(dttlzu dictionary)
			{
				// The white point always gets three slots and is filled from the array entry.
				this.whitePoint = new double[3];

				int i;
				var values = dictionary.ybvlks.afuz(dttmlo.bbcvlm("", 60096));

				for (i = 0; i < values.kwrnxs.Count; i += 1)
				{
					this.whitePoint[i] = values.kwrnxs.afua(i);
				}
			}

			private void ReadBlackPoint(dttlzu dictionary)
			{
				// When the key is absent, the field stays null; the same applies to gamma and
				// matrix below.
				if (dictionary.ybvlks.ContainsKey(dttmlo.bbcvlm("", 60306)) == false)
				{
					return;
				}
				var values = dictionary.ybvlks.afuz(dttmlo.bbcvlm("", 60306));

				this.blackPoint = new double[values.kwrnxs.Count];
				int i;
				for (i = 0; i < values.kwrnxs.Count; i += 1)
				{
					this.blackPoint[i] = values.kwrnxs.afua(i);
				}
			}

			private void ReadGamma(dttlzu dictionary)
			{
				if (dictionary.ybvlks.ContainsKey(dttmlo.bbcvlm("", 60890)) == false)
				{
					return;
				}
				var values = dictionary.ybvlks.afuz(dttmlo.bbcvlm("", 60890));

				this.gamma = new double[values.kwrnxs.Count];
				int i;
				for (i = 0; i < values.kwrnxs.Count; i += 1)
				{
					this.gamma[i] = values.kwrnxs.afua(i);
				}
			}

			private void ReadMatrix(dttlzu dictionary)
			{
				if (dictionary.ybvlks.ContainsKey(dttmlo.bbcvlm("", 57659)) == false)
				{
					return;
				}
				var values = dictionary.ybvlks.afuz(dttmlo.bbcvlm("", 57659));
				this.matrix = new double[values.kwrnxs.Count];

				int i;
				for (i = 0; i < values.kwrnxs.Count; i += 1)
				{
					this.matrix[i] = values.kwrnxs.afua(i);
				}
			}
		}

		private class ColorSpaceFactory
		{
			/// <summary>
			/// An array resolves to its first element's name, a reference to its target's name, and
			/// a name to its text; anything else gives null.
			/// </summary>
			private static string GetName(dttmab colorSpace)
			{
				if (colorSpace == null)
					return null;

				if (dtthfv.jjmope(colorSpace))
					return GetName(((dttlzl)colorSpace).kwrnxs[0]);

				if (dtthfv.jjmopa(colorSpace))
					return ((dttmad)colorSpace).fcujvu;

				if (!dtthfv.jjmopg(colorSpace))
					return null;

				var reference = colorSpace as dttmet;
				if (reference == null)
					return null;

				return GetName(reference.oxkumx);
			}

			/// <summary>
			/// Picks a constructor by color-space name; unmatched names reach the fallback, which
			/// throws an Exception that includes the name, and one registered name throws
			/// NotImplementedException.
			/// </summary>
			public static PdfColorSpace Create(dttmab colorSpace)
			{
				if (colorSpace == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 59194), dttmlo.bbcvlm("", 61978));

				Func<dttmab, PdfColorSpace> fallback = cs =>
				{
					throw new Exception(string.Format(dttmlo.bbcvlm("", 58144), GetName(cs)));
				};

				var factories = new Dictionary<string, Func<dttmab, PdfColorSpace>>();
				factories.Add(dttmlo.bbcvlm("", 61764), CreateIndexed);
				factories.Add(dttmlo.bbcvlm("", 61683), cs => new DeviceColorSpace());
				factories.Add(dttmlo.bbcvlm("", 60422), cs => new GrayColorSpace());
				factories.Add(dttmlo.bbcvlm("", 58192), cs =>
				{
					throw new NotImplementedException(dttmlo.bbcvlm("", 63177));
				});
				factories.Add(dttmlo.bbcvlm("", 61712), cs => new IccBasedColorSpace(cs));
				factories.Add(dttmlo.bbcvlm("", 60817), cs => new hfqbvg(cs));

				var name = GetName(colorSpace);
				var factory = factories.ContainsKey(name) ? factories[name] : fallback;

				return factory(colorSpace);
			}

			/// <summary>
			/// Expects the array layout [name, base, highest index, lookup]. It returns hfqbva or
			/// IndexedIccBasedColorSpace depending on the base's name, and throws
			/// NotImplementedException for any other base.
			/// </summary>
			private static PdfColorSpace CreateIndexed(dttmab colorSpace)
			{
				if (colorSpace == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 57767), dttmlo.bbcvlm("", 61807));

				var array = colorSpace as dttlzl ?? dtthfv.jjmoox(colorSpace) as dttlzl;

				if (array == null)
					throw new ArgumentException(dttmlo.bbcvlm("", 57767), dttmlo.bbcvlm("", 62010));

				var baseColorSpace = dtthfv.jjmoox(array.kwrnxs[1]);
				var highValue = array.kwrnxs.aftz(2);
				var lookup = array.kwrnxs[3];

				if (GetName(baseColorSpace) == dttmlo.bbcvlm("", 59427))
					return new hfqbva(lookup, highValue);

				if (GetName(baseColorSpace) == dttmlo.bbcvlm("", 61337))
					return new IndexedIccBasedColorSpace(baseColorSpace, highValue, lookup);

				throw new NotImplementedException(string.Format(dttmlo.bbcvlm("", 58006), GetName(baseColorSpace)));
			}
		}

		private class ImageInfo
		{
			public int Length { get; set; }

			public int Height { get; set; }

			public int Width { get; set; }

			public int BitsPerComponent { get; set; }

			public PdfColorSpace ColorSpace { get; set; }

			public ImageInfo(dttlzu image)
			{
				Load(image);
			}

			private void Load(dttlzu image)
			{
				if (image == null)
					throw new ArgumentNullException(dttmlo.bbcvlm("", 59568), dttmlo.bbcvlm("", 58137));

				// Repeats the cyhmfd check so ImageInfo can't be built for an object the public
				// entry points would reject.
				if (dtthft.cyhmfd(image) == false)
					throw new ArgumentException(dttmlo.bbcvlm("", 59532), dttmlo.bbcvlm("", 59568));

				Height = image.ybvlks.afuq(dttmlo.bbcvlm("", 61623));
				BitsPerComponent = image.ybvlks.afuq(dttmlo.bbcvlm("", 60593));
				Width = image.ybvlks.afuq(dttmlo.bbcvlm("", 62898));
				Length = image.ybvlks.afuq(dttmlo.bbcvlm("", 63115));

				dttmab colorSpace = null;
				// Without a color-space entry, the image is treated as a device color space.
				if (image.ybvlks.TryGetValue(dttmlo.bbcvlm("", 60037), out colorSpace))
					ColorSpace = ColorSpaceFactory.Create(colorSpace);
				else
					ColorSpace = new DeviceColorSpace();
			}

			public override string ToString()
			{
				// Palette details appear only for hfqbva; otherwise the last argument is null,
				// which string.Format renders as empty.
				return string.Format(
					dttmlo.bbcvlm("", 60365),
					Width,
					Height,
					BitsPerComponent,
					ColorSpace is hfqbva
						? string.Format(dttmlo.bbcvlm("", 61688), ((PaletteColorSpace)ColorSpace).ColorCount, string.Join(dttmlo.bbcvlm("", 63168), DescribePalette()))
						: null);
			}

			private IEnumerable<string> DescribePalette()
			{
				// Reading Colors here triggers the lazy ReadColors if it hasn't run yet.
				var colors = ((hfqbva)ColorSpace).Colors;

				return colors.Select((color, index) => string.Format(dttmlo.bbcvlm("", 58495), index, color.A, color.R, color.G, color.B));
			}
		}

		private class FaxParameters
		{
			private const string KeyK = "/K";
			private const string KeyEndOfLine = "/EndOfLine";
			private const string KeyEncodedByteAlign = "/EncodedByteAlign";
			private const string KeyColumns = "/Columns";
			private const string KeyRows = "/Rows";
			private const string KeyEndOfBlock = "/EndOfBlock";
			private const string KeyBlackIs1 = "/BlackIs1";
			private const string KeyDamagedRowsBeforeError = "/DamagedRowsBeforeError";

			public int K { get; set; }

			public bool EndOfLine { get; set; }

			public bool EncodedByteAlign { get; set; }

			public int Columns { get; set; }

			public int Rows { get; set; }

			public bool EndOfBlock { get; set; }

			public bool BlackIs1 { get; set; }

			public int DamagedRowsBeforeError { get; set; }

			/// <summary>
			/// Defaults are 1728 columns and EndOfBlock true; every other value starts at zero or
			/// false.
			/// </summary>
			public FaxParameters()
			{
				Columns = 1728;
				EndOfBlock = true;
			}

			public FaxParameters(dttlzu parameters)
				: this()
			{
				// With no parameter dictionary, the defaults stand; otherwise each value is
				// overwritten only when its key is present.
				if (parameters == null)
					return;

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 61597)))
					K = parameters.ybvlks.afuq(dttmlo.bbcvlm("", 61597));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 61037)))
					EndOfLine = parameters.ybvlks.sahfmj(dttmlo.bbcvlm("", 61037));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 61158)))
					EncodedByteAlign = parameters.ybvlks.sahfmj(dttmlo.bbcvlm("", 61158));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 59709)))
					Columns = parameters.ybvlks.afuq(dttmlo.bbcvlm("", 59709));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 58662)))
					Rows = parameters.ybvlks.afuq(dttmlo.bbcvlm("", 58662));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 58704)))
					EndOfBlock = parameters.ybvlks.sahfmj(dttmlo.bbcvlm("", 58704));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 59122)))
					BlackIs1 = parameters.ybvlks.sahfmj(dttmlo.bbcvlm("", 59122));

				if (parameters.ybvlks.ContainsKey(dttmlo.bbcvlm("", 61969)))
					DamagedRowsBeforeError = parameters.ybvlks.afuq(dttmlo.bbcvlm("", 61969));
			}
		}
	}
}

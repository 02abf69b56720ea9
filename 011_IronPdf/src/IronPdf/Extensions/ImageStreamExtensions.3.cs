/*
 * Converts PDF image streams (lvmubs objects) into System.Drawing images or raw pixel bytes.
 * ToImage and ToBytes look up the stream's filter name and pass the stream to a matching decoder.
 * A filter array is first reduced by DecodeFilters, and the reduced stream is dispatched again.
 * CCITT fax data is wrapped in a small in-memory TIFF by CreateTiff and read back row by row.
 * ImageInfo and ColorSpaceFactory turn dictionary entries into dimensions, bit depth and a
 * PdfColorSpace, which GetPixelFormat uses to choose a bitmap format and which the indexed classes
 * use to build GDI+ palettes.
 */
using BitMiracle.LibTiff.Classic;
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

namespace IronPdf.Extensions
{
	internal static partial class ImageStreamExtensions
	{
		/// <summary>
		/// Calls action once per dictionary entry, wrapping each key in a new lvmucc. A null stream
		/// is a no-op, and a null action just walks the entries.
		/// </summary>
		private static void ForEachEntry(this lvmubs stream, Action<lvmucc, lvmubz> action = null)
		{
			if (stream == null)
			{
				return;
			}
			foreach (KeyValuePair<string, lvmubz> entry in stream.dlqijo)
			{
				action?.Invoke(new lvmucc(entry.Key), entry.Value);
			}
		}

		/// <summary>
		/// Hands the stream's trpovu bytes straight to Image.FromStream. The MemoryStream is not
		/// disposed because Image.FromStream needs its source stream open for as long as the image
		/// lives.
		/// </summary>
		private static Image DecodeDctImage(lvmubs stream)
		{
			MemoryStream data = new MemoryStream(stream.dlqijo.trpovu);
			Image image = Image.FromStream(data);
			return image;
		}

		/// <summary>
		/// Maps PDF bits per component to a GDI+ format. 1 gives 1bpp indexed and 2 is widened to
		/// 4bpp indexed. 4 is accepted only when indexed. 8 gives 8bpp indexed for indexed, plain
		/// gray or one-component ICC spaces, and 24bpp RGB otherwise. Every other depth, and 4
		/// without indexing, falls through to the ArgumentException.
		/// </summary>
		private static PixelFormat GetPixelFormat(PdfColorSpace colorSpace, int bitsPerComponent, bool indexed = false)
		{
			switch (bitsPerComponent)
			{
				case 1:
					return PixelFormat.Format1bppIndexed;
				case 2:
					return PixelFormat.Format4bppIndexed;
				case 4:
					if (indexed)
					{
						return PixelFormat.Format4bppIndexed;
					}
					break;
				case 8:
					return (indexed || colorSpace is GrayColorSpace || (colorSpace as IccBasedColorSpace)?.IsGray == true) ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb;
			}
			throw new ArgumentException(string.Format(lvmxri.dykfqh(38915), bitsPerComponent), lvmxri.dykfqh(39117));
		}

		/// <summary>
		/// Writes one 12-byte TIFF directory entry: a 2-byte tag, 2-byte type, 4-byte count and
		/// 4-byte value, each taken from the first bytes of BitConverter's native-order output. A
		/// null stream writes nothing.
		/// </summary>
		private static void WriteTiffTag(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
		{
			if (stream == null)
			{
				return;
			}
			stream.Write(BitConverter.GetBytes((uint)tag), 0, 2);
			stream.Write(BitConverter.GetBytes((uint)(short)type), 0, 2);
			stream.Write(BitConverter.GetBytes(count), 0, 4);
			stream.Write(BitConverter.GetBytes(value), 0, 4);
		}

		/// <summary>
		/// Wraps raw CCITT data in a single-strip TIFF so a TIFF reader can decode it. The layout
		/// is an 8-byte header, a 2-byte entry count, 11 entries of 12 bytes and a 4-byte
		/// next-directory offset: 8+2+132+4 = 146. That is why the strip offset and the initial
		/// capacity both use 146.
		/// </summary>
		private static byte[] CreateTiff(ImageInfo info, byte[] data, int k)
		{
			byte[] result;
			using (MemoryStream stream = new MemoryStream(146 + data.Length))
			{
				// Byte-order mark matching the machine's order ("II" on little-endian), followed
				// by the TIFF magic 42 and the offset 8 of the first directory, which sits right
				// after this header.
				stream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4D4D)), 0, 2);
				stream.Write(BitConverter.GetBytes((uint)42), 0, 2);
				stream.Write(BitConverter.GetBytes((uint)8), 0, 4);
				// Entry count. It must match the eleven WriteTiffTag calls below, which are
				// written in ascending tag order as TIFF requires.
				stream.Write(BitConverter.GetBytes((uint)11), 0, 2);
				WriteTiffTag(stream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
				WriteTiffTag(stream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)info.Width);
				WriteTiffTag(stream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)info.Height);
				WriteTiffTag(stream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)info.BitsPerComponent);
				// A PDF K below zero means pure two-dimensional Group 4 coding (TIFF compression
				// 4); zero or positive K uses Group 3 (compression 3).
				WriteTiffTag(stream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? 4 : 3));
				// Photometric 0 is WhiteIsZero.
				WriteTiffTag(stream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, 0);
				WriteTiffTag(stream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, 146);
				WriteTiffTag(stream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
				WriteTiffTag(stream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)info.Height);
				WriteTiffTag(stream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)data.Length);
				// Worked: K = -1 writes GROUP4OPTIONS 0, K = 0 writes GROUP3OPTIONS 0, and K = 4
				// writes GROUP3OPTIONS 1, the bit for two-dimensional coding.
				WriteTiffTag(stream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));
				// A zero next-directory offset ends the directory chain; the compressed strip
				// follows at byte 146.
				stream.Write(BitConverter.GetBytes((uint)0), 0, 4);
				stream.Write(data, 0, data.Length);
				result = stream.GetBuffer();
			}
			return result;
		}

		/// <summary>
		/// Decodes CCITT data into packed rows. The scanline size comes from latgye on the opened
		/// TIFF, and lathaa reads each row into a reusable buffer that is then copied to its slot.
		/// Example: a scanline size of 216 and Height 100 give a 21,600-byte result, with row 5
		/// starting at offset 1080.
		/// </summary>
		private static byte[] DecodeCcittBytes(lvmubs stream)
		{
			ImageInfo info = new ImageInfo(stream);
			// A decode-parameter value that is not an lvmubs after xqwmnk becomes null here, so
			// the CcittFaxParameters defaults apply.
			CcittFaxParameters parameters = new CcittFaxParameters(lvmqfp.xqwmnk(stream.dlqijo[lvmxri.dykfqh(39125)]) as lvmubs);
			using (MemoryStream tiffStream = new MemoryStream(CreateTiff(info, stream.dlqijo.trpovu, parameters.K)))
			using (lvmqka tiff = lvmqka.latgxk(lvmxri.dykfqh(39104), lvmxri.dykfqh(39131), tiffStream, new lvmqkh()))
			{
				int scanlineSize = tiff.latgye();
				byte[] line = new byte[scanlineSize];
				byte[] result = new byte[scanlineSize * info.Height];
				for (int row = 0; row < info.Height; row++)
				{
					tiff.lathaa(line, row);
					Array.Copy(line, 0, result, scanlineSize * row, scanlineSize);
				}
				return result;
			}
		}

		/// <summary>
		/// Returns the stream's trpovv bytes, swapping red and blue in place when the format
		/// resolves to 24bpp RGB; other formats pass through unchanged. GetPixelFormat can throw
		/// for unsupported depths before any bytes are returned.
		/// </summary>
		private static byte[] DecodePixelBytes(lvmubs stream)
		{
			ImageInfo info = new ImageInfo(stream);
			bool indexed = info.ColorSpace.IsIndexed;
			PixelFormat format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed);
			return (format == PixelFormat.Format24bppRgb) ? SwapRedBlue(stream.dlqijo.trpovv) : stream.dlqijo.trpovv;
		}

		/// <summary>
		/// Follows the same TIFF route as DecodeCcittBytes, but writes each decoded row into a
		/// Bitmap. Passing indexed true makes a 1-bit stream map to Format1bppIndexed.
		/// </summary>
		private static Image DecodeCcittImage(lvmubs stream)
		{
			ImageInfo info = new ImageInfo(stream);
			PixelFormat format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, true);
			Bitmap bitmap = new Bitmap(info.Width, info.Height, format);
			CcittFaxParameters parameters = new CcittFaxParameters(lvmqfp.xqwmnk(stream.dlqijo[lvmxri.dykfqh(39125)]) as lvmubs);
			bool blackIs1 = parameters.BlackIs1;
			// With BlackIs1, black is palette index 0 and white is 1; otherwise white is 0 and
			// black is 1.
			if (blackIs1)
			{
				bitmap.Palette = IndexedColorSpace.CreatePalette(new Color[] { Color.Black, Color.White });
			}
			else
			{
				bitmap.Palette = IndexedColorSpace.CreatePalette(new Color[] { Color.White, Color.Black });
			}
			using (MemoryStream tiffStream = new MemoryStream(CreateTiff(info, stream.dlqijo.trpovu, parameters.K)))
			using (lvmqka tiff = lvmqka.latgxk(lvmxri.dykfqh(39080), lvmxri.dykfqh(39075), tiffStream, new lvmqkh()))
			{
				// When latgxk gives no reader, the bitmap allocated above is dropped and null is
				// returned.
				if (tiff == null)
				{
					return null;
				}
				int scanlineSize = tiff.latgye();
				byte[] line = new byte[scanlineSize];
				for (int row = 0; row < info.Height; row++)
				{
					tiff.lathaa(line, row);
					Rectangle rectangle = new Rectangle(0, row, info.Width, 1);
					// Only one row is locked at a time, so each copy starts at Scan0 for that row.
					BitmapData bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
					// The copy length is the smaller of the decoded line and the bitmap stride, so
					// neither buffer is overrun. Stride can be negative for bottom-up bitmaps,
					// hence Math.Abs.
					int rowBytes = Math.Min(line.Length, Math.Abs(bitmapData.Stride));
					Marshal.Copy(line, 0, bitmapData.Scan0, rowBytes);
					bitmap.UnlockBits(bitmapData);
				}
			}
			return bitmap;
		}

		/// <summary>
		/// Swaps the first and third byte of each 3-byte group in place and returns the same array,
		/// since GDI+ 24bpp pixels are stored blue, green, red. Trailing bytes that do not fill a
		/// group stay put: with 7 bytes, groups start at 0 and 3 and byte 6 is untouched. Null
		/// input gives null.
		/// </summary>
		private static byte[] SwapRedBlue(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			for (int i = 0; i + 2 < data.Length; i += 3)
			{
				byte red = data[i];
				data[i] = data[i + 2];
				data[i + 2] = red;
			}
			return data;
		}

		/// <summary>
		/// Applies every filter but the last to the stream's trpovu bytes. It returns a new stream
		/// whose filter entry names only the last filter, so ToImage or ToBytes can dispatch on it.
		/// Only array items that pass lvmqfp.xqwmnn are kept as names.
		/// </summary>
		private static lvmubs DecodeFilters(lvmubs stream)
		{
			Dictionary<string, Func<byte[], byte[]>> decoders = new Dictionary<string, Func<byte[], byte[]>>();
			decoders.Add(lvmxri.dykfqh(39101), bytes => new lvmuee().fwpcwv(bytes));
			List<string> filters = ((lvmubm)stream.dlqijo[lvmxri.dykfqh(39088)]).emflsg
				.Where(item => lvmqfp.xqwmnn(item))
				.Select(item => ((lvmucc)item).tfsffm)
				.ToList();
			lvmubs result;
			// A single name needs no decoding: the stream from bqhujv() gets its array entry
			// replaced by that one name.
			if (filters.Count == 1)
			{
				result = stream.bqhujv();
				result.dlqijo[lvmxri.dykfqh(39088)] = new lvmucc(filters[0]);
				return result;
			}
			byte[] data = stream.dlqijo.trpovu;
			// Each intermediate filter must have an entry in decoders, or a NotSupportedException
			// lists the whole chain and the failing name. Example: names [A, B, C] run A, then B,
			// and keep C. With no names at all, Last() below throws InvalidOperationException.
			for (int i = 0; i < filters.Count - 1; i++)
			{
				if (!decoders.ContainsKey(filters[i]))
				{
					throw new NotSupportedException(string.Format(lvmxri.dykfqh(39048), string.Join(lvmxri.dykfqh(39214), filters), filters[i]));
				}
				data = decoders[filters[i]](data);
			}
			result = new lvmubs();
			result.dlqijo.Add(lvmxri.dykfqh(39088), (lvmubz)new lvmucc(filters.Last()));
			// All other entries are carried over, except the one whose key matches the
			// dykfqh(40618) string, ignoring case.
			foreach (KeyValuePair<string, lvmubz> entry in stream.dlqijo.Where(item => !string.Equals(item.Key, lvmxri.dykfqh(40618), StringComparison.OrdinalIgnoreCase)))
			{
				result.dlqijo.Add(entry.Key, entry.Value);
			}
			// The decoded bytes are passed to bqhujv on the new stream after its dictionary is
			// filled.
			result.bqhujv(data);
			return result;
		}

		/// <summary>
		/// Returns null when wvbebv rejects the stream. A single filter name picks a decoder from
		/// the table. A filter array is reduced by DecodeFilters, and the result goes through
		/// ToImage again. An unregistered name reaches the fallback, which returns null.
		/// </summary>
		public static Image ToImage(this lvmubs stream)
		{
			if (!wvbebv(stream))
			{
				return null;
			}
			Func<lvmubs, Image> fallback = item => null;
			Dictionary<string, Func<lvmubs, Image>> decoders = new Dictionary<string, Func<lvmubs, Image>>();
			decoders.Add(lvmxri.dykfqh(39208), atuu);
			decoders.Add(lvmxri.dykfqh(39231), DecodeDctImage);
			decoders.Add(lvmxri.dykfqh(39176), DecodeCcittImage);
			string filter = null;
			lvmubz filterObject = stream.dlqijo[lvmxri.dykfqh(39216)];
			if (lvmqfp.xqwmnn(filterObject))
			{
				filter = ((lvmucc)filterObject).tfsffm;
			}
			else if (lvmqfp.xqwmnr(filterObject))
			{
				return ToImage(DecodeFilters(stream));
			}
			// Dictionary.ContainsKey throws on a null key, so a missing filter name is replaced
			// with an empty string before the lookup.
			Func<lvmubs, Image> decoder = decoders.ContainsKey(filter ?? string.Empty) ? decoders[filter] : fallback;
			return decoder(stream);
		}

		/// <summary>
		/// Byte counterpart of ToImage, with the same dispatch, recursion and null results, but its
		/// decoders return raw bytes.
		/// </summary>
		public static byte[] ToBytes(this lvmubs stream)
		{
			if (!wvbebv(stream))
			{
				return null;
			}
			Func<lvmubs, byte[]> fallback = item => null;
			Dictionary<string, Func<lvmubs, byte[]>> decoders = new Dictionary<string, Func<lvmubs, byte[]>>();
			decoders.Add(lvmxri.dykfqh(39184), atuq);
			decoders.Add(lvmxri.dykfqh(39397), DecodeCcittBytes);
			decoders.Add(lvmxri.dykfqh(39413), DecodePixelBytes);
			string filter = null;
			lvmubz filterObject = stream.dlqijo[lvmxri.dykfqh(39192)];
			if (lvmqfp.xqwmnn(filterObject))
			{
				filter = ((lvmucc)filterObject).tfsffm;
			}
			else if (lvmqfp.xqwmnr(filterObject))
			{
				return ToBytes(DecodeFilters(stream));
			}
			Func<lvmubs, byte[]> decoder = decoders.ContainsKey(filter ?? string.Empty) ? decoders[filter] : fallback;
			return decoder(stream);
		}

		/// <summary>
		/// Capability flags default to false; subclasses override only the ones they support.
		/// </summary>
		private abstract class PdfColorSpace
		{
			public virtual bool IsCmyk => false;

			public virtual bool IsRgbCompatible => false;

			public virtual bool IsIndexed => false;

			public virtual bool IsIccBased => false;

			public virtual bool IsDeviceN => false;
		}

		/// <summary>
		/// Base for palette-based spaces. EntriesCount is the palette size, and GetLookupBytes
		/// turns the lookup operand into bytes whatever form it takes.
		/// </summary>
		private abstract class IndexedColorSpace : PdfColorSpace
		{
			private int _expectedColors;

			public abstract ColorPalette GetPalette();

			public int EntriesCount
			{
				get => _expectedColors;
				private set => _expectedColors = value;
			}

			public override bool IsIndexed => true;

			protected IndexedColorSpace(int entriesCount)
			{
				EntriesCount = entriesCount;
			}

			/// <summary>
			/// Dispatches on the lookup's form. A value passing lvmqfp.xqwmnr goes to the lvmubm
			/// overload, xqwmnt to lvmugg, and xqwmnu to lvmucs; anything else throws
			/// ArgumentException.
			/// </summary>
			protected virtual IEnumerable<byte> GetLookupBytes(lvmubz lookup)
			{
				if (lvmqfp.xqwmnr(lookup))
				{
					return GetLookupBytes(lookup as lvmubm);
				}
				if (lvmqfp.xqwmnt(lookup))
				{
					return GetLookupBytes(lookup as lvmugg);
				}
				if (lvmqfp.xqwmnu(lookup))
				{
					return GetLookupBytes(lookup as lvmucs);
				}
				throw new ArgumentException(lvmxri.dykfqh(39368), lvmxri.dykfqh(39355));
			}

			/// <summary>
			/// Because this is an iterator, the null check and any conversion error surface only
			/// when the result is enumerated, not at the call. Non-lvmubx items yield 0, and
			/// numbers outside 0–255 make Convert.ToByte throw OverflowException.
			/// </summary>
			protected virtual IEnumerable<byte> GetLookupBytes(lvmubm array)
			{
				if (array == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(39494), lvmxri.dykfqh(39516));
				}
				foreach (lvmubz item in array.emflsg)
				{
					lvmubx number = item as lvmubx;
					if (number == null)
					{
						yield return 0;
					}
					else
					{
						yield return Convert.ToByte(number.wqtgpv);
					}
				}
			}

			/// <summary>
			/// Follows the reference via senouo. A target that is not an lvmubs yields an empty
			/// array rather than an error.
			/// </summary>
			protected virtual IEnumerable<byte> GetLookupBytes(lvmugg reference)
			{
				if (reference == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(39350), lvmxri.dykfqh(39304));
				}
				lvmubs stream = reference.senouo as lvmubs;
				if (stream == null)
				{
					return new byte[0];
				}
				return stream.dlqijo.trpovv;
			}

			protected virtual IEnumerable<byte> GetLookupBytes(lvmucs text)
			{
				if (text == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(39534), lvmxri.dykfqh(39520));
				}
				// ISO-8859-1 maps each character in 0–255 to one byte of the same value, so the
				// string's characters become the lookup bytes one for one.
				return Encoding.GetEncoding("ISO-8859-1").GetBytes(text.vtcxjc);
			}

			/// <summary>
			/// ColorPalette has no public constructor, so reflection calls its non-public one that
			/// takes an entry count.
			/// </summary>
			public static ColorPalette CreatePalette(int count)
			{
				Type paletteType = typeof(ColorPalette);
				ColorPalette palette = (ColorPalette)Activator.CreateInstance(paletteType, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { count }, CultureInfo.InvariantCulture);
				return palette;
			}

			public static ColorPalette CreatePalette(params Color[] colors)
			{
				ColorPalette palette = CreatePalette((IEnumerable<Color>)colors);
				return palette;
			}

			/// <summary>
			/// The palette is sized from colors.Count(), and each slot is filled at its own index
			/// in parallel. The sequence is enumerated twice: once to count and once to fill.
			/// </summary>
			public static ColorPalette CreatePalette(IEnumerable<Color> colors)
			{
				ColorPalette palette = CreatePalette(colors.Count());
				Parallel.ForEach(colors, (color, state, index) => palette.Entries[index] = color);
				return palette;
			}

			protected virtual ColorPalette CreateEmptyPalette()
			{
				ColorPalette palette = CreatePalette(EntriesCount);
				return palette;
			}
		}

		/// <summary>
		/// Indexed space whose lookup holds three bytes per entry: red, green, blue.
		/// </summary>
		private class IndexedRgbColorSpace : IndexedColorSpace
		{
			private readonly lvmubz _lookup;

			protected Color[] _colors;

			/// <summary>
			/// Colors is computed on first access and cached in _colors.
			/// </summary>
			public virtual Color[] Colors => _colors ?? (_colors = EnumerateColors().ToArray());

			public override bool IsRgbCompatible => true;

			public IndexedRgbColorSpace(lvmubz lookup, int entriesCount)
				: base(entriesCount)
			{
				if (lookup == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(39486), lvmxri.dykfqh(39475));
				}
				_lookup = lookup;
			}

			/// <summary>
			/// Yields at most EntriesCount colors and stops when the lookup runs out of whole
			/// triples. Example: EntriesCount 256 with a 12-byte lookup gives 4 colors; a 14-byte
			/// lookup also gives 4, ignoring the last two bytes.
			/// </summary>
			protected virtual IEnumerable<Color> EnumerateColors()
			{
				byte[] data = GetLookupBytes(_lookup).ToArray();
				int components = 3;
				int count = Math.Min(EntriesCount, data.Length / components);
				for (int i = 0; i < count; i++)
				{
					yield return Color.FromArgb(data[i * components], data[i * components + 1], data[i * components + 2]);
				}
			}

			/// <summary>
			/// The palette has EntriesCount slots, but only the first Colors.Length are filled, so
			/// a short lookup leaves the rest as created.
			/// </summary>
			public override ColorPalette GetPalette()
			{
				ColorPalette palette = CreateEmptyPalette();
				int count = Colors.Length;
				for (int i = 0; i < count; i++)
				{
					palette.Entries[i] = Colors[i];
				}
				return palette;
			}
		}

		private class IccBasedColorSpace : PdfColorSpace
		{
			private PdfColorSpace _alternate;

			/// <summary>
			/// Resolves a reference, takes element 1 of the array and resolves it via xqwmnk to the
			/// profile lvmubs. The profile must have the entry keyed by dykfqh(39621), or
			/// NotSupportedException is thrown. A component count of 1 picks a gray alternate and 3
			/// picks RGB; any other count throws NotSupportedException.
			/// </summary>
			public IccBasedColorSpace(lvmubz value)
			{
				lvmugg reference = value as lvmugg;
				if (reference != null)
				{
					value = reference.senouo;
				}
				lvmubs profile = lvmqfp.xqwmnk((value as lvmubm).emflsg[1]) as lvmubs;
				lvmubz entry = profile.dlqijo[lvmxri.dykfqh(39621)];
				if (entry == null)
				{
					throw new NotSupportedException(lvmxri.dykfqh(39646));
				}
				int components = profile.dlqijo.awhp(lvmxri.dykfqh(39562));
				if (components == 1)
				{
					_alternate = new GrayColorSpace();
				}
				else if (components == 3)
				{
					_alternate = new RgbColorSpace();
				}
				else
				{
					throw new NotSupportedException(string.Format(lvmxri.dykfqh(39559), components));
				}
			}

			/// <summary>
			/// GetPixelFormat reads this to choose 8bpp indexed output for one-component profiles.
			/// </summary>
			public bool IsGray => _alternate is GrayColorSpace;

			public override bool IsIccBased => true;
		}

		/// <summary>
		/// Indexed space over an ICC base. The palette comes from an inner IndexedRgbColorSpace,
		/// which is built only when the profile has three components.
		/// </summary>
		private class IndexedIccColorSpace : IndexedColorSpace
		{
			private readonly IndexedColorSpace _inner;

			public IndexedIccColorSpace(lvmubz baseSpace, int entriesCount, lvmubz lookup)
				: base(entriesCount)
			{
				lvmugg reference = baseSpace as lvmugg;
				if (reference != null)
				{
					baseSpace = reference.senouo;
				}
				// Same profile lookup as IccBasedColorSpace, with its own required-entry and
				// component keys.
				lvmubs profile = lvmqfp.xqwmnk((baseSpace as lvmubm).emflsg[1]) as lvmubs;
				lvmubz entry = profile.dlqijo[lvmxri.dykfqh(39792)];
				if (entry == null)
				{
					throw new NotSupportedException(lvmxri.dykfqh(39749));
				}
				int components = profile.dlqijo.awhp(lvmxri.dykfqh(39729));
				if (components == 3)
				{
					_inner = new IndexedRgbColorSpace(lookup, entriesCount);
				}
			}

			public override ColorPalette GetPalette()
			{
				ColorPalette palette = _inner.GetPalette();
				return palette;
			}

			public override bool IsIccBased => true;
		}

		private class RgbColorSpace : PdfColorSpace
		{
			public override bool IsRgbCompatible => true;
		}

		/// <summary>
		/// Derives from RgbColorSpace, so IsRgbCompatible is true for gray as well; GetPixelFormat
		/// tells the two apart with an is check.
		/// </summary>
		private class GrayColorSpace : RgbColorSpace
		{
		}

		private class CmykColorSpace : PdfColorSpace
		{
			public override bool IsCmyk => true;
		}

		private partial class CalRgbColorSpace : PdfColorSpace
		{
			private double[] _whitePoint;

			private double[] _blackPoint;

			private double[] _gamma;

			private double[] _matrix;

			private lvmubs _dictionary;

			/// <summary>
			/// Converts packed component bytes to RGB bytes: atuw turns the bytes into doubles, and
			/// the double overload does the arithmetic.
			/// </summary>
			public byte[] ConvertToRgb(byte[] data)
			{
				double[] values = atuw(data);
				byte[] result = ConvertToRgb(values);
				return result;
			}

			/// <summary>
			/// For each triple, a 3x3 matrix of lvmxrj.aybw constants gives three linear values.
			/// Each value then goes through a two-part curve: a power function above a threshold
			/// and a linear scale at or below it. Finally it is scaled, rounded and cast to a byte.
			/// values.Length must be a multiple of 3, or values[i + 1] or values[i + 2] is out of
			/// range.
			/// </summary>
			private byte[] ConvertToRgb(double[] values)
			{
				double[] result = new double[values.Length];
				for (int i = 0; i < result.Length; i += 3)
				{
					result[i] = values[i] * lvmxrj.aybw(3) + values[i + 1] * lvmxrj.aybw(4) + values[i + 2] * lvmxrj.aybw(5);
					result[i + 1] = values[i] * lvmxrj.aybw(6) + values[i + 1] * lvmxrj.aybw(7) + values[i + 2] * lvmxrj.aybw(8);
					result[i + 2] = values[i] * lvmxrj.aybw(9) + values[i + 1] * lvmxrj.aybw(10) + values[i + 2] * lvmxrj.aybw(11);
				}
				for (int i = 0; i < result.Length; i++)
				{
					if (result[i] > lvmxrj.aybw(12))
					{
						result[i] = lvmxrj.aybw(13) * (float)Math.Pow(result[i], lvmxrj.aybw(14)) - lvmxrj.aybw(15);
					}
					else
					{
						result[i] = result[i] * lvmxrj.aybw(16);
					}
				}
				return result.Select(value => (byte)Math.Round(value * lvmxrj.aybw(2))).ToArray();
			}

			/// <summary>
			/// The white point is read unconditionally, via awhy, from the array at key
			/// dykfqh(39859). Its numbers fill _whitePoint by index.
			/// </summary>
			private void ReadWhitePoint(lvmubs dictionary)
			{
				_whitePoint = new double[3];
				lvmubm array = dictionary.dlqijo.awhy(lvmxri.dykfqh(39859));
				for (int i = 0; i < array.emflsg.Count; i++)
				{
					_whitePoint[i] = array.emflsg.awhc(i);
				}
			}

			/// <summary>
			/// Black point, gamma and matrix are optional: when a key is missing, the method
			/// returns and the field keeps its prior value.
			/// </summary>
			private void ReadBlackPoint(lvmubs dictionary)
			{
				if (!dictionary.dlqijo.ContainsKey(lvmxri.dykfqh(39815)))
				{
					return;
				}
				lvmubm array = dictionary.dlqijo.awhy(lvmxri.dykfqh(39815));
				for (int i = 0; i < array.emflsg.Count; i++)
				{
					_blackPoint[i] = array.emflsg.awhc(i);
				}
			}

			private void ReadGamma(lvmubs dictionary)
			{
				if (!dictionary.dlqijo.ContainsKey(lvmxri.dykfqh(39835)))
				{
					return;
				}
				lvmubm array = dictionary.dlqijo.awhy(lvmxri.dykfqh(39835));
				for (int i = 0; i < array.emflsg.Count; i++)
				{
					_gamma[i] = array.emflsg.awhc(i);
				}
			}

			private void ReadMatrix(lvmubs dictionary)
			{
				if (!dictionary.dlqijo.ContainsKey(lvmxri.dykfqh(39824)))
				{
					return;
				}
				lvmubm array = dictionary.dlqijo.awhy(lvmxri.dykfqh(39824));
				for (int i = 0; i < array.emflsg.Count; i++)
				{
					_matrix[i] = array.emflsg.awhc(i);
				}
			}
		}

		private class ColorSpaceFactory
		{
			/// <summary>
			/// Finds the family name of a color-space value. An array yields the name of its first
			/// element, a name yields its string, and a reference is followed to its target;
			/// anything else, including null, yields null. Recursion handles nesting, such as an
			/// array whose first element is a reference.
			/// </summary>
			private static string GetColorSpaceName(lvmubz value)
			{
				if (value == null)
				{
					return null;
				}
				if (lvmqfp.xqwmnr(value))
				{
					return GetColorSpaceName(((lvmubm)value).emflsg[0]);
				}
				if (lvmqfp.xqwmnn(value))
				{
					return ((lvmucc)value).tfsffm;
				}
				if (!lvmqfp.xqwmnt(value))
				{
					return null;
				}
				lvmugg reference = value as lvmugg;
				if (reference != null)
				{
					return GetColorSpaceName(reference.senouo);
				}
				return null;
			}

			/// <summary>
			/// Looks up a factory by the resolved name; unknown names reach the fallback, which
			/// throws with the name in the message. A name that resolves to null makes ContainsKey
			/// throw ArgumentNullException instead.
			/// </summary>
			public static PdfColorSpace Create(lvmubz value)
			{
				if (value == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(40040), lvmxri.dykfqh(40061));
				}
				Func<lvmubz, PdfColorSpace> fallback = item => throw new Exception(string.Format(lvmxri.dykfqh(39964), GetColorSpaceName(item)));
				Dictionary<string, Func<lvmubz, PdfColorSpace>> factories = new Dictionary<string, Func<lvmubz, PdfColorSpace>>();
				factories.Add(lvmxri.dykfqh(40030), CreateIndexed);
				factories.Add(lvmxri.dykfqh(40017), item => new RgbColorSpace());
				factories.Add(lvmxri.dykfqh(39978), item => new GrayColorSpace());
				factories.Add(lvmxri.dykfqh(39998), item => throw new NotImplementedException(lvmxri.dykfqh(40275)));
				factories.Add(lvmxri.dykfqh(39986), item => new IccBasedColorSpace(item));
				factories.Add(lvmxri.dykfqh(39940), item => new CalRgbColorSpace(item));
				string name = GetColorSpaceName(value);
				Func<lvmubz, PdfColorSpace> factory = factories.ContainsKey(name) ? factories[name] : fallback;
				PdfColorSpace colorSpace = factory(value);
				return colorSpace;
			}

			/// <summary>
			/// Reads element 1 as the base, resolved through xqwmnk, element 2 as hival and element
			/// 3 as the lookup. The entry count is hival plus one, so hival 255 gives 256 entries.
			/// Bases other than the two names checked below throw NotImplementedException.
			/// </summary>
			private static PdfColorSpace CreateIndexed(lvmubz value)
			{
				if (value == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(40178), lvmxri.dykfqh(40140));
				}
				// Accepts the array directly or after resolving it through xqwmnk; anything else
				// throws ArgumentException.
				lvmubm array = value as lvmubm ?? lvmqfp.xqwmnk(value) as lvmubm;
				if (array == null)
				{
					throw new ArgumentException(lvmxri.dykfqh(40178), lvmxri.dykfqh(40101));
				}
				lvmubz baseSpace = lvmqfp.xqwmnk(array.emflsg[1]);
				int entriesCount = array.emflsg.awhb(2) + 1;
				lvmubz lookup = array.emflsg[3];
				if (GetColorSpaceName(baseSpace) == lvmxri.dykfqh(40087))
				{
					return new IndexedRgbColorSpace(lookup, entriesCount);
				}
				if (GetColorSpaceName(baseSpace) == lvmxri.dykfqh(40296))
				{
					return new IndexedIccColorSpace(baseSpace, entriesCount, lookup);
				}
				throw new NotImplementedException(string.Format(lvmxri.dykfqh(40290), GetColorSpaceName(baseSpace)));
			}
		}

		/// <summary>
		/// Holds the image's dimensions, bit depth and color space, read from the stream
		/// dictionary.
		/// </summary>
		private class ImageInfo
		{
			public int Length { get; set; }

			public int Height { get; set; }

			public int Width { get; set; }

			public int BitsPerComponent { get; set; }

			public PdfColorSpace ColorSpace { get; set; }

			public ImageInfo(lvmubs stream)
			{
				Load(stream);
			}

			/// <summary>
			/// Throws for null or for a stream that wvbebv rejects. Otherwise it reads four
			/// integers via awhp and builds the color space, defaulting to RgbColorSpace when the
			/// dictionary has no color-space entry.
			/// </summary>
			private void Load(lvmubs stream)
			{
				if (stream == null)
				{
					throw new ArgumentNullException(lvmxri.dykfqh(40200), lvmxri.dykfqh(40221));
				}
				if (!ImageStreamExtensions.wvbebv(stream))
				{
					throw new ArgumentException(lvmxri.dykfqh(40415), lvmxri.dykfqh(40200));
				}
				Height = stream.dlqijo.awhp(lvmxri.dykfqh(40325));
				Length = stream.dlqijo.awhp(lvmxri.dykfqh(40337));
				Width = stream.dlqijo.awhp(lvmxri.dykfqh(40553));
				BitsPerComponent = stream.dlqijo.awhp(lvmxri.dykfqh(40550));
				lvmubz colorSpace = null;
				if (stream.dlqijo.TryGetValue(lvmxri.dykfqh(40349), out colorSpace))
				{
					ColorSpace = ColorSpaceFactory.Create(colorSpace);
				}
				else
				{
					ColorSpace = new RgbColorSpace();
				}
			}

			/// <summary>
			/// The palette description is added only for IndexedRgbColorSpace, and building it
			/// forces Colors to be computed.
			/// </summary>
			public override string ToString()
			{
				return string.Format(lvmxri.dykfqh(40560), Width, Height, BitsPerComponent, (ColorSpace is IndexedRgbColorSpace) ? string.Format(lvmxri.dykfqh(40540), ((IndexedColorSpace)ColorSpace).EntriesCount, string.Join(lvmxri.dykfqh(40488), DescribeColors())) : null);
			}

			private IEnumerable<string> DescribeColors()
			{
				Color[] colors = ((IndexedRgbColorSpace)ColorSpace).Colors;
				return colors.Select((color, index) => string.Format(lvmxri.dykfqh(40485), index, color.A, color.R, color.G, color.B));
			}
		}

		/// <summary>
		/// CCITT decode parameters, set to defaults and then overridden by each key present in the
		/// dictionary.
		/// </summary>
		private class CcittFaxParameters
		{
			private const string KKey = "/K";

			private const string EndOfLineKey = "/EndOfLine";

			private const string EncodedByteAlignKey = "/EncodedByteAlign";

			private const string ColumnsKey = "/Columns";

			private const string RowsKey = "/Rows";

			private const string EndOfBlockKey = "/EndOfBlock";

			private const string BlackIs1Key = "/BlackIs1";

			private const string DamagedRowsBeforeErrorKey = "/DamagedRowsBeforeError";

			private int _columns;

			private bool _endOfBlock;

			public int K { get; set; }

			public bool EndOfLine { get; set; }

			public bool EncodedByteAlign { get; set; }

			public int Columns
			{
				get => _columns;
				set => _columns = value;
			}

			public int Rows { get; set; }

			public bool EndOfBlock
			{
				get => _endOfBlock;
				set => _endOfBlock = value;
			}

			public bool BlackIs1 { get; set; }

			public int DamagedRowsBeforeError { get; set; }

			/// <summary>
			/// Defaults are 1728 columns and EndOfBlock true. K, Rows and DamagedRowsBeforeError
			/// start at 0 and the other flags at false, so K 0 selects Group 3 in CreateTiff.
			/// </summary>
			public CcittFaxParameters()
			{
				_columns = 1728;
				_endOfBlock = true;
			}

			public CcittFaxParameters(lvmubs parameters)
				: this()
			{
				// A null dictionary keeps all defaults. DecodeCcittBytes and DecodeCcittImage pass
				// null whenever the parameter value is not an lvmubs.
				if (parameters == null)
				{
					return;
				}
				if (parameters.dlqijo.ContainsKey(KKey))
				{
					K = parameters.dlqijo.awhp(KKey);
				}
				if (parameters.dlqijo.ContainsKey(EndOfLineKey))
				{
					EndOfLine = parameters.dlqijo.bsjakj(EndOfLineKey);
				}
				if (parameters.dlqijo.ContainsKey(EncodedByteAlignKey))
				{
					EncodedByteAlign = parameters.dlqijo.bsjakj(EncodedByteAlignKey);
				}
				if (parameters.dlqijo.ContainsKey(ColumnsKey))
				{
					Columns = parameters.dlqijo.awhp(ColumnsKey);
				}
				if (parameters.dlqijo.ContainsKey(RowsKey))
				{
					Rows = parameters.dlqijo.awhp(RowsKey);
				}
				if (parameters.dlqijo.ContainsKey(EndOfBlockKey))
				{
					EndOfBlock = parameters.dlqijo.bsjakj(EndOfBlockKey);
				}
				if (parameters.dlqijo.ContainsKey(BlackIs1Key))
				{
					BlackIs1 = parameters.dlqijo.bsjakj(BlackIs1Key);
				}
				if (parameters.dlqijo.ContainsKey(DamagedRowsBeforeErrorKey))
				{
					DamagedRowsBeforeError = parameters.dlqijo.awhp(DamagedRowsBeforeErrorKey);
				}
			}
		}
	}
}

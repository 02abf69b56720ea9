/*
 * Turns PDF image objects (the ofotnp arguments) into System.Drawing images or byte arrays,
 * choosing a converter by the name in their Filter entry. ToImage and ToImageBytes look the name
 * up in a table of converters; a Filter array is first collapsed by MergeFilters and the call
 * repeats on the result. CCITT data is wrapped in an in-memory single-strip TIFF by BuildCcittTiff
 * and read back row by row through ofopvy.mtivbm, using K and BlackIs1 from CcittParameters.
 * TiffInfo reads size and bit depth and builds a PdfColorSpace through ColorSpaceFactory, which
 * GetPixelData and DecodeCcittImage use to pick a pixel format.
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

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts PDF image objects into images or pixel data, according to their filter and color space.
    /// </summary>
    internal static partial class TiffExtensions
    {
        /// <summary>
        /// Size of the TIFF header written in front of CCITT data: header, entry count, eleven entries and next IFD offset.
        /// </summary>
        private const int CcittHeaderSize = 146;

        /// <summary>
        /// Passes every entry of the dictionary to the action.
        /// </summary>
        private static void ForEachEntry(this ofotnp doc, Action<ofotnz, ofotnw> action = null)
        {
            // A null dictionary yields no calls; a null action still walks every entry but does
            // nothing with it.
            if (doc == null)
                return;

            foreach (KeyValuePair<string, ofotnw> pair in doc.lfwpcx)
            {
                // Each key is wrapped in a new ofotnz before being handed to the action together
                // with its value.
                action?.Invoke(new ofotnz(pair.Key), pair.Value);
            }
        }

        /// <summary>
        /// Returns the stream data as it is stored, without decoding.
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private static byte[] GetEncodedData(ofotnp doc)
        {
            // Used by ToImageBytes for one filter name; it reads the same tasqot bytes that the
            // CCITT paths wrap in a TIFF header.
            return doc.lfwpcx.tasqot;
        }

        /// <summary>
        /// Writes one 12 byte TIFF directory entry.
        /// </summary>
        private static void WriteTag(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
        {
            // A null stream makes the call a no-op.
            if (stream == null)
                return;

            // Each field keeps only the leading bytes of a four byte conversion: two for tag and
            // two for type, then four for count and four for value, giving 12 bytes per entry;
            // every value here fits inline, so no entry points at extra data.
            stream.Write(BitConverter.GetBytes((uint)(int)tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint)(short)type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// Puts a TIFF header for a single strip of CCITT data in front of the given bytes: Group 4 when k is negative, else Group 3.
        /// </summary>
        private static byte[] BuildCcittTiff(TiffInfo info, byte[] data, int k)
        {
            byte[] imageResult;
            // Capacity is the exact final length, header plus data, which the GetBuffer call below
            // relies on to return no spare bytes.
            using (MemoryStream stream = new MemoryStream(CcittHeaderSize + data.Length))
            {
                // Both bytes of either mark are equal, so the mark reads the same in any order,
                // and it matches the machine order BitConverter uses for every later field.
                stream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4D4D)), 0, 2);
                // TIFF magic number 42, written as two bytes.
                stream.Write(BitConverter.GetBytes((uint)42), 0, 2);
                // Offset 8 places the image directory directly after this 8 byte header.
                stream.Write(BitConverter.GetBytes((uint)8), 0, 4);
                // Entry count; it must equal the eleven WriteTag calls below and is counted in
                // CcittHeaderSize.
                stream.Write(BitConverter.GetBytes((uint)11), 0, 2);

                // Tags go out in ascending tag order as TIFF directories require; adding one means
                // placing it in order and raising both the entry count and CcittHeaderSize by 12.
                WriteTag(stream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
                WriteTag(stream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)info.Width);
                WriteTag(stream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)info.Height);
                WriteTag(stream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)info.BitsPerComponent);
                // K below zero selects Group 4, zero or above Group 3. Example: K = -1 gives
                // CCITTFAX4, while K = 0 or K = 4 gives CCITTFAX3.
                WriteTag(stream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? Compression.CCITTFAX4 : Compression.CCITTFAX3));
                WriteTag(stream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, (uint)Photometric.MINISWHITE);
                // The strip starts right after the header: 8 header bytes + 2 count bytes + 11 ×
                // 12 entry bytes + 4 next-directory bytes = 146.
                WriteTag(stream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, CcittHeaderSize);
                WriteTag(stream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
                // One strip holds every row, so a single offset and byte count describe all the
                // data.
                WriteTag(stream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)info.Height);
                WriteTag(stream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)data.Length);
                // The options value is 1 only when K is positive, marking two-dimensional Group 3
                // coding; K = 0 and every Group 4 case write 0.
                WriteTag(stream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));

                // A zero next-directory offset ends the chain after this single image.
                stream.Write(BitConverter.GetBytes((uint)0), 0, 4);
                stream.Write(data, 0, data.Length);

                // GetBuffer returns the stream's own array; because capacity was set to the exact
                // written length, the array holds header and data with nothing extra.
                imageResult = stream.GetBuffer();
            }

            return imageResult;
        }

        /// <summary>
        /// Decodes CCITT data row by row.
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private static byte[] DecodeCcittData(ofotnp doc)
        {
            var info = new TiffInfo(doc);
            // The decode parameters come from the entry under ofoxdf.ryfcoj(5479) as resolved by
            // ofopro.nuyjnh; when that is not an ofotnp the cast gives null and CcittParameters
            // keeps its defaults, so K = 0.
            var parameters = new CcittParameters(ofopro.nuyjnh(doc.lfwpcx[ofoxdf.ryfcoj(5479)]) as ofotnp);
            using (MemoryStream stream = new MemoryStream(BuildCcittTiff(info, doc.lfwpcx.tasqot, parameters.K)))
            using (var output = ofopvy.mtivbm("fxdc.tmp", "r", stream, new ofopwf()))
            {
                // n from output.mtivcg() sizes one row, and the result holds Height rows back to
                // back. Example: n = 216 and Height = 3 give 648 bytes, with row 2 at offset 432.
                var n = output.mtivcg();
                byte[] buffer = new byte[n];
                byte[] data = new byte[n * info.Height];
                for (int y = 0; y < info.Height; y++)
                {
                    // The row buffer is reused, so each row is copied out before the next mtivec
                    // call overwrites it.
                    output.mtivec(buffer, y);
                    Array.Copy(buffer, 0, data, n * y, n);
                }

                return data;
            }
        }

        /// <summary>
        /// Returns the decoded stream data, with red and blue swapped for 24 bit RGB images.
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        private static byte[] GetPixelData(ofotnp doc)
        {
            var info = new TiffInfo(doc);
            bool indexed = info.ColorSpace.IsIndexed;
            // Only Format24bppRgb triggers the swap, since that GDI+ format keeps each pixel as
            // blue, green, red in memory; any other format returns tasqos unchanged.
            PixelFormat format = ovwejl(info.ColorSpace, info.BitsPerComponent, indexed);

            return format == PixelFormat.Format24bppRgb ? SwapRedAndBlue(doc.lfwpcx.tasqos) : doc.lfwpcx.tasqos;
        }

        /// <summary>
        /// Decodes CCITT data into a bitmap, using the decode parameters to choose the palette.
        /// </summary>
        /// <returns></returns>
        private static Image DecodeCcittImage(ofotnp doc)
        {
            var info = new TiffInfo(doc);

            // The indexed flag is passed as true whatever info.ColorSpace is, and rows are later
            // written with Format1bppIndexed.
            PixelFormat format = ovwejl(info.ColorSpace, info.BitsPerComponent, true);
            Bitmap bitMapConvert = new Bitmap(info.Width, info.Height, format);

            var parameters = new CcittParameters(ofopro.nuyjnh(doc.lfwpcx[ofoxdf.ryfcoj(5479)]) as ofotnp);
            // BlackIs1 true puts black at palette index 0 and white at 1; false, the default,
            // reverses them, and each bit in a row selects one of these two entries.
            if (parameters.BlackIs1)
            {
                bitMapConvert.Palette = PaletteColorSpace.NewPalette(new[] { Color.Black, Color.White });
            }
            else
            {
                bitMapConvert.Palette = PaletteColorSpace.NewPalette(new[] { Color.White, Color.Black });
            }

            using (MemoryStream stream = new MemoryStream(BuildCcittTiff(info, doc.lfwpcx.tasqot, parameters.K)))
            using (var ccittImage = ofopvy.mtivbm("ccitt.tmp", "r", stream, new ofopwf()))
            {
                // A null reader ends the call with null instead of a partly filled bitmap.
                if (ccittImage == null)
                    return null;
                // The stride from ccittImage.mtivcg() sizes a single row buffer that is reused for
                // every row.
                int stride = ccittImage.mtivcg();
                byte[] data = new byte[stride];

                for (int i = 0; i < info.Height; i++)
                {
                    ccittImage.mtivec(data, i);

                    // Each row is locked on its own as a one pixel high rectangle, so Scan0 points
                    // at row i.
                    Rectangle rect = new Rectangle(0, i, info.Width, 1);
                    BitmapData bitmapData = bitMapConvert.LockBits(rect, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                    // Copies the shorter of the decoded row and the bitmap row, since GDI+ pads
                    // bitmap strides to four bytes and may report them negative. Example: a 100
                    // pixel row needs 13 bytes and the bitmap stride is 16, so 13 bytes are
                    // copied.
                    int length = Math.Min(data.Length, Math.Abs(bitmapData.Stride));
                    Marshal.Copy(data, 0, bitmapData.Scan0, length);
                    // Each LockBits must be matched by UnlockBits before the next row is locked.
                    bitMapConvert.UnlockBits(bitmapData);
                }
            }

            return bitMapConvert;
        }

        /// <summary>
        /// Swaps the first and third byte of every three byte pixel.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] pixels)
        {
            // Null input returns null.
            if (pixels == null)
                return null;

            int limit = pixels.Length;
            // Works in place on the given array and returns that same array; the loop stops when
            // fewer than three bytes remain, leaving a trailing partial pixel as is. Example:
            // 10,20,30,40,50 becomes 30,20,10,40,50.
            for (int i = 0; i + 2 < limit; i += 3)
            {
                byte rgb = pixels[i];
                pixels[i] = pixels[i + 2];
                pixels[i + 2] = rgb;
            }

            return pixels;
        }

        /// <summary>
        /// Applies all but the last filter of a filter array, so that only a single filter remains.
        /// </summary>
        /// <param name="doc">PDF stream with a filter array</param>
        /// <returns>PDF stream with a single filter</returns>
        private static ofotnp MergeFilters(ofotnp doc)
        {
            //decoding filters
            var decoder = new Dictionary<string, Func<byte[], byte[]>>
            {
                {string.Empty, bytes => bytes}
            };

            // Keeps only array entries that pass ofopro.nuyjnk and reads them as ofotnz names;
            // entries of other kinds are dropped without error.
            var filters = ((ofotnj)doc.lfwpcx["Filter"]).pywvlo.Where(filter => ofopro.nuyjnk(filter)).Select(filter => ((ofotnz)filter).shkdls).ToList();

            // With one name, Filter is replaced by that name on the object returned by
            // doc.noqmxl(), and the stream bytes are left as they are.
            if (filters.Count == 1)
            {
                var copy = doc.noqmxl();
                copy.lfwpcx["Filter"] = new ofotnz(filters[0]);
                return copy;
            }

            byte[] value = doc.lfwpcx.tasqot;
            // Every name but the last is looked up in decoder, which holds only the empty-string
            // pass-through; any other name throws NotSupportedException. Example: filters A, B
            // tries to decode A and throws "A filter is not supported for A + B".
            for (var i = 0; i < (filters.Count - 1); i++)
            {
                if (!decoder.ContainsKey(filters[i]))
                    throw new NotSupportedException(string.Format("{1} filter is not supported for {0}", string.Join(" + ", filters), filters[i]));
                value = decoder[filters[i]](value);
            }

            // Filter holds the last name and is added first; an empty filter list makes Last throw
            // InvalidOperationException.
            var result = new ofotnp();
            result.lfwpcx.Add("Filter", new ofotnz(filters.Last()));

            // Every other entry is copied over; keys equal to Filter in any letter case are
            // skipped so no second filter entry is carried across.
            foreach (var pair in doc.lfwpcx.Where(kv => !string.Equals(kv.Key, "Filter", StringComparison.OrdinalIgnoreCase)))
                result.lfwpcx.Add(pair.Key, pair.Value);

            // The bytes left after the loop are handed to result.noqmxl, so the returned stream
            // carries them under the single remaining filter.
            result.noqmxl(value);

            return result;
        }

        /// <summary>
        /// Converts a PDF image stream into an image according to its filter; returns null if no conversion is available.
        /// </summary>
        /// <param name="doc">PDF image stream</param>
        /// <returns>Image or null</returns>
        public static Image ToImage(this ofotnp doc)
        {
            // ovwejl(doc) gates the call; a stream it rejects returns null before any lookup.
            if (!ovwejl(doc))
                return null;
            // Converters are keyed by filter name; a name with no entry gives null rather than an
            // exception.
            var factory = new Dictionary<string, Func<ofotnp, Image>>
            {
                {ofoxdf.ryfcoj(5370), atvd},
                {ofoxdf.ryfcoj(5325), atva},
                {ofoxdf.ryfcoj(5314), DecodeCcittImage}
            };

            var filters = doc.lfwpcx["Filter"];
            string filterName = null;
            // A single name is used directly; an array is collapsed by MergeFilters, whose
            // NotSupportedException propagates, and the call repeats on the merged stream;
            // anything else leaves filterName null, which is looked up as the empty string.
            if (ofopro.nuyjnk(filters))
            {
                filterName = ((ofotnz)filters).shkdls;
            }
            else if (ofopro.nuyjno(filters))
            {
                return ToImage(MergeFilters(doc));
            }

            return factory.ContainsKey(filterName ?? string.Empty) ? factory[filterName ?? string.Empty](doc) : null;
        }

        /// <summary>
        /// Converts a PDF image stream into bytes according to its filter; returns null if no conversion is available.
        /// </summary>
        /// <param name="doc">PDF image stream</param>
        /// <returns>Image bytes or null</returns>
        public static byte[] ToImageBytes(this ofotnp doc)
        {
            if (!ovwejl(doc))
                return null;
            // Same dispatch as ToImage, but the converters produce bytes: decoded CCITT rows, the
            // stored bytes, or pixel data with red and blue swapped for 24 bit RGB.
            var factory = new Dictionary<string, Func<ofotnp, byte[]>>
            {
                {ofoxdf.ryfcoj(5154), DecodeCcittData},
                {ofoxdf.ryfcoj(5170), GetEncodedData},
                {ofoxdf.ryfcoj(5127), GetPixelData}
            };

            var filters = doc.lfwpcx["Filter"];
            string filterName = null;
            if (ofopro.nuyjnk(filters))
            {
                filterName = ((ofotnz)filters).shkdls;
            }
            else if (ofopro.nuyjno(filters))
            {
                return ToImageBytes(MergeFilters(doc));
            }

            return factory.ContainsKey(filterName ?? string.Empty) ? factory[filterName ?? string.Empty](doc) : null;
        }

        /// <summary>
        /// Every flag is false here and subclasses switch on the ones that apply, so callers such
        /// as GetPixelData test info.ColorSpace.IsIndexed instead of checking the type.
        /// </summary>
        private abstract class PdfColorSpace
        {
            public virtual bool IsGray => false;

            public virtual bool IsRgb => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool IsCalibrated => false;

            protected PdfColorSpace()
            {
            }
        }

        private abstract partial class PaletteColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Holds the highest palette index, not the count; ColorCount adds one when read.
            /// </summary>
            private int highestIndex;

            public abstract ColorPalette BuildPalette();

            /// <summary>
            /// The setter stores its value as the highest index, so assigning x makes the getter
            /// return x + 1. Example: the constructor passes hival 255, giving ColorCount 256.
            /// </summary>
            public int ColorCount
            {
                get { return highestIndex + 1; }
                private set { highestIndex = value; }
            }

            public override bool IsIndexed => true;

            protected PaletteColorSpace(int hival)
            {
                ColorCount = hival;
            }

            /// <summary>
            /// Dispatches on the lookup's kind to the ofotnj, ofotsd or ofotop overload; any other
            /// value throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> ToBytes(ofotnw value)
            {
                if (ofopro.nuyjno(value))
                    return ToBytes(value as ofotnj);
                if (ofopro.nuyjnq(value))
                    return ToBytes(value as ofotsd);
                if (ofopro.nuyjnr(value))
                    return ToBytes(value as ofotop);
                throw new ArgumentException("Not a valid IlColor object", nameof(value));
            }

            /// <summary>
            /// Entries that are not ofotnu yield 0 to keep positions aligned, and Convert.ToByte
            /// throws OverflowException for a number outside 0 to 255; as an iterator, the null
            /// check and any throw happen only on enumeration.
            /// </summary>
            protected virtual IEnumerable<byte> ToBytes(ofotnj array)
            {
                if (array == null)
                    throw new ArgumentNullException(nameof(array));

                foreach (ofotnw item in array.pywvlo)
                {
                    var number = item as ofotnu;
                    if (number == null)
                    {
                        yield return 0;
                        continue;
                    }

                    yield return Convert.ToByte(number.jlhhyc);
                }
            }

            protected virtual IEnumerable<byte> ToBytes(ofotsd reference)
            {
                if (reference == null)
                    throw new ArgumentNullException(nameof(reference));
                // A reference whose target is not an ofotnp yields no bytes, which ReadColors
                // turns into an empty colour list.
                var stream = reference.qxsmqt as ofotnp;
                if (stream == null)
                    return new byte[] {};
                return stream.lfwpcx.tasqos;
            }

            protected virtual IEnumerable<byte> ToBytes(ofotop text)
            {
                if (text == null)
                    throw new ArgumentNullException(nameof(text));
                // Each character is cast to a byte, keeping its low eight bits, so a string lookup
                // gives one byte per character.
                return text.cgqyvq.Select(c => (byte)c).ToArray();
            }

            public static ColorPalette NewPalette(int size)
            {
                var type = typeof(ColorPalette);
                // The constructor is reached through reflection with non-public binding flags,
                // passing size as the entry count.
                var palette = (ColorPalette)Activator.CreateInstance(type, BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { size }, CultureInfo.InvariantCulture);
                return palette;
            }

            public static ColorPalette NewPalette(params Color[] colors)
            {
                var palette = acgnpk((IEnumerable<Color>)colors);
                return palette;
            }

            protected virtual ColorPalette NewSizedPalette()
            {
                // Sizes the palette to ColorCount, which is hival + 1 entries.
                return NewPalette(ColorCount);
            }
        }

        private class IndexedColorSpace : PaletteColorSpace
        {
            /// <summary>
            /// lookup is the raw value handed to ToBytes; colors caches the decoded result behind
            /// Colors.
            /// </summary>
            private readonly ofotnw lookup;
            protected Color[] colors;

            public virtual Color[] Colors
            {
                get
                {
                    // Decoded on first access and reused afterwards.
                    if (colors == null)
                        colors = ReadColors().ToArray();
                    return colors;
                }
            }

            public IndexedColorSpace(ofotnw lookup, int hival)
                : base(hival)
            {
                if (lookup == null)
                    throw new ArgumentNullException(nameof(lookup));
                this.lookup = lookup;
            }

            protected virtual IEnumerable<Color> ReadColors()
            {
                byte[] bytes = ToBytes(lookup).ToArray();
                // Each entry takes three bytes as red, green, blue with full alpha, and the count
                // is capped by both ColorCount and the whole triples present. Example: hival 3
                // gives ColorCount 4, but a 9 byte lookup yields only 3 colours.
                int step = 3;
                int count = Math.Min(ColorCount, bytes.Length / step);
                for (var offset = 0; offset < count; offset++)
                {
                    yield return Color.FromArgb(
                        bytes[offset * step],
                        bytes[offset * step + 1],
                        bytes[offset * step + 2]);
                }
            }

            public override ColorPalette BuildPalette()
            {
                // The palette has ColorCount entries but only the first Colors.Length are set, so
                // with a short lookup the rest keep the values they were created with.
                var palette = NewSizedPalette();
                int count = Colors.Length;
                for (var c = 0; c < count; c++)
                {
                    palette.Entries[c] = Colors[c];
                }

                return palette;
            }
        }

        private class IccBasedColorSpace : PdfColorSpace
        {
            private PdfColorSpace deviceColorSpace;

            public IccBasedColorSpace(ofotnw colorSpace)
            {
                // A reference is resolved first; element 1 of the array is then resolved to the
                // stream whose entries are read below.
                var reference = colorSpace as ofotsd;
                if (reference != null)
                    colorSpace = reference.qxsmqt;

                var stream = ofopro.nuyjnh((colorSpace as ofotnj).pywvlo[1]) as ofotnp;
                // The stream must have an Alternate entry, otherwise NotSupportedException is
                // thrown.
                ofotnw alternate = stream.lfwpcx["Alternate"];
                if (alternate == null)
                    throw new NotSupportedException("Should have been PdfArray.");

                // N decides the device space: 1 gives gray, 3 gives RGB, any other value throws
                // NotSupportedException.
                int count = stream.lfwpcx.awic("N");
                if (count == 1)
                {
                    deviceColorSpace = new DeviceGrayColorSpace();
                    return;
                }

                if (count == 3)
                    deviceColorSpace = new DeviceRgbColorSpace();
                else
                    throw new NotSupportedException(string.Format("Unknown color depth for Separation color space: {0}", count));
            }

            public override bool IsIccBased => true;
        }

        private class IccIndexedColorSpace : PaletteColorSpace
        {
            private readonly PaletteColorSpace indexedMapper;

            public IccIndexedColorSpace(ofotnw baseColorSpace, int hival, ofotnw lookup)
                : base(hival)
            {
                var reference = baseColorSpace as ofotsd;
                if (reference != null)
                    baseColorSpace = reference.qxsmqt;

                // Same resolution as IccBasedColorSpace: a reference is followed, then element 1
                // of the array is resolved to the stream.
                var stream = ofopro.nuyjnh((baseColorSpace as ofotnj).pywvlo[1]) as ofotnp;
                ofotnw alternate = stream.lfwpcx[ofoxdf.ryfcoj(5762)];
                if (alternate == null)
                    throw new NotSupportedException("IccBasedColorSpace");

                // Only N = 3 creates indexedMapper, an IndexedColorSpace over the same lookup and
                // hival, and BuildPalette hands its work to that mapper.
                int count = stream.lfwpcx.awic("N");
                if (count == 3)
                    indexedMapper = new IndexedColorSpace(lookup, hival);
            }

            public override ColorPalette BuildPalette()
            {
                var initPalette = indexedMapper.BuildPalette();
                return initPalette;
            }

            public override bool IsIccBased => true;
        }

        private class DeviceRgbColorSpace : PdfColorSpace
        {
            public DeviceRgbColorSpace()
            {
            }
        }

        private partial class DeviceGrayColorSpace : DeviceRgbColorSpace
        {
            public DeviceGrayColorSpace()
            {
            }

            public ColorPalette CreateGrayPalette(int bitsPerComponent)
            {
                var fill = new GrayPaletteFill();
                if (bitsPerComponent > 8)
                    throw new ArgumentException(ofoxdf.ryfcoj(5824), ofoxdf.ryfcoj(5843));

                // Depths above 8 throw ArgumentException before this point. Depths 2 to 8 give
                // 2^bits entries, depth 1 gives 2 and depth 0 gives 1. Example: 4 bits gives 16
                // entries.
                fill.ColorCount = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2, bitsPerComponent)) : bitsPerComponent + 1;
                fill.Palette = PaletteColorSpace.NewPalette(fill.ColorCount);
                // Parallel.For runs fill.ifsxei once for each index from 0 to ColorCount - 1,
                // concurrently, all sharing the one palette held by fill.
                Parallel.For(0, fill.ColorCount, fill.ifsxei);
                return fill.Palette;
            }

            private sealed partial class GrayPaletteFill
            {
                /// <summary>
                /// Shared state handed to the parallel loop: the entry count and the palette being
                /// filled.
                /// </summary>
                public int ColorCount;
                public ColorPalette Palette;
            }
        }

        private class OtherColorSpace : PdfColorSpace
        {
            public OtherColorSpace()
            {
            }
        }

        private partial class CalRgbColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Filled by the Read methods from the colour space dictionary; gamma and matrix feed
            /// ToLinear.
            /// </summary>
            private double[] whitePoint;
            private double[] blackPoint;
            private double[] gamma;
            private double[] matrix;
            private ofotnp dictionary;

            public override bool IsCalibrated => true;

            public byte[] ConvertComponents(byte[] data)
            {
                // The components are linearised by ToLinear and the doubles handed to ckjbgu for
                // the returned bytes.
                double[] linear = ToLinear(data);
                return ckjbgu(linear);
            }

            private double[] ToLinear(byte[] data)
            {
                var result = new double[data.Length];
                // data holds three bytes per pixel and its length must be a multiple of three,
                // since each step reads i + 2. Each byte is scaled to 0..1, raised to its
                // channel's gamma and mixed through the nine-entry matrix: first output uses
                // entries 0, 3, 6, second 1, 4, 7, third 2, 5, 8. Example: 255,0,0 with positive
                // gammas yields matrix[0], matrix[1], matrix[2].
                for (int i = 0; i < result.Length; i += 3)
                {
                    result[i] = matrix[0] * Math.Pow(data[i] / 255.0, gamma[0])
                                + matrix[3] * Math.Pow(data[i + 1] / 255.0, gamma[1])
                                + matrix[6] * Math.Pow(data[i + 2] / 255.0, gamma[2]);
                    result[i + 1] = matrix[1] * Math.Pow(data[i] / 255.0, gamma[0])
                                    + matrix[4] * Math.Pow(data[i + 1] / 255.0, gamma[1])
                                    + matrix[7] * Math.Pow(data[i + 2] / 255.0, gamma[2]);
                    result[i + 2] = matrix[2] * Math.Pow(data[i] / 255.0, gamma[0])
                                    + matrix[5] * Math.Pow(data[i + 1] / 255.0, gamma[1])
                                    + matrix[8] * Math.Pow(data[i + 2] / 255.0, gamma[2]);
                }

                return result;
            }

            private void ReadWhitePoint(ofotnp colorSpace)
            {
                // Unlike the readers below there is no presence check, so this entry is required;
                // its values go into a fresh three-slot array.
                ofotnj values = colorSpace.lfwpcx.awhz(ofoxdf.ryfcoj(5697));
                whitePoint = new double[3];
                for (int i = 0; i < values.pywvlo.Count; i++)
                {
                    whitePoint[i] = values.pywvlo.awhv(i);
                }
            }

            private void ReadBlackPoint(ofotnp colorSpace)
            {
                // Optional entry: when the key is missing the method returns and blackPoint keeps
                // whatever it held; gamma and matrix follow the same pattern below.
                if (!colorSpace.lfwpcx.ContainsKey(ofoxdf.ryfcoj(5717)))
                    return;

                ofotnj values = colorSpace.lfwpcx.awhz(ofoxdf.ryfcoj(5717));
                for (int i = 0; i < values.pywvlo.Count; i++)
                {
                    blackPoint[i] = values.pywvlo.awhv(i);
                }
            }

            private void ReadGamma(ofotnp colorSpace)
            {
                if (!colorSpace.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4521)))
                    return;

                ofotnj values = colorSpace.lfwpcx.awhz(ofoxdf.ryfcoj(4521));
                for (int i = 0; i < values.pywvlo.Count; i++)
                {
                    gamma[i] = values.pywvlo.awhv(i);
                }
            }

            private void ReadMatrix(ofotnp colorSpace)
            {
                if (!colorSpace.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4514)))
                    return;

                ofotnj values = colorSpace.lfwpcx.awhz(ofoxdf.ryfcoj(4514));
                for (int i = 0; i < values.pywvlo.Count; i++)
                {
                    matrix[i] = values.pywvlo.awhv(i);
                }
            }
        }

        private class ColorSpaceFactory
        {
            /// <summary>
            /// Arrays are named by their first element and references by their target; a null or
            /// any other kind gives null.
            /// </summary>
            private static string GetName(ofotnw value)
            {
                if (value == null)
                    return null;
                if (ofopro.nuyjno(value))
                    return GetName(((ofotnj)value).pywvlo[0]);
                if (ofopro.nuyjnk(value))
                    return ((ofotnz)value).shkdls;
                if (ofopro.nuyjnq(value))
                {
                    var reference = value as ofotsd;
                    if (reference != null)
                        return GetName(reference.qxsmqt);
                }

                return null;
            }

            public static PdfColorSpace Create(ofotnw colorSpace)
            {
                // A null colour space throws ArgumentNullException.
                if (colorSpace == null)
                    throw new ArgumentNullException(ofoxdf.ryfcoj(4538), ofoxdf.ryfcoj(4495));

                Func<ofotnw, PdfColorSpace> unsupported = value => throw new Exception(string.Format(ofoxdf.ryfcoj(4398), GetName(value)));
                var mapping = new Dictionary<string, Func<ofotnw, PdfColorSpace>>
                {
                    {ofoxdf.ryfcoj(4588), CreateIndexed},
                    {ofoxdf.ryfcoj(4579), value => new DeviceRgbColorSpace()},
                    {ofoxdf.ryfcoj(4600), value => new DeviceGrayColorSpace()},
                    {ofoxdf.ryfcoj(4556), value => throw new NotImplementedException(ofoxdf.ryfcoj(4321))},
                    {ofoxdf.ryfcoj(4544), value => new IccBasedColorSpace(value)},
                    {ofoxdf.ryfcoj(4566), value => new CalRgbColorSpace(value)}
                };

                string colorSpaceName = GetName(colorSpace);
                // The name picks a builder from mapping; a name with no entry falls to
                // unsupported, which throws an Exception quoting the name, and one mapped name
                // also throws NotImplementedException.
                var create = mapping.ContainsKey(colorSpaceName) ? mapping[colorSpaceName] : unsupported;
                return create(colorSpace);
            }

            private static PdfColorSpace CreateIndexed(ofotnw value)
            {
                if (value == null)
                    throw new ArgumentNullException(ofoxdf.ryfcoj(4352), ofoxdf.ryfcoj(4382));

                // value may be the array itself or something ofopro.nuyjnh resolves to one;
                // anything else throws ArgumentException.
                var colorSpaceArray = value as ofotnj;
                if (colorSpaceArray == null)
                    colorSpaceArray = ofopro.nuyjnh(value) as ofotnj;
                if (colorSpaceArray == null)
                    throw new ArgumentException(ofoxdf.ryfcoj(4352), ofoxdf.ryfcoj(4471));

                // Array layout used: element 1 is the base colour space, resolved; element 2 is
                // hival; element 3 is the lookup.
                ofotnw baseColorSpace = ofopro.nuyjnh(colorSpaceArray.pywvlo[1]);
                int hival = colorSpaceArray.pywvlo.awhs(2);
                ofotnw lookup = colorSpaceArray.pywvlo[3];

                // Two base names are accepted: one builds a plain IndexedColorSpace, the other an
                // IccIndexedColorSpace over the base array; any other throws
                // NotImplementedException.
                if (GetName(baseColorSpace) == ofoxdf.ryfcoj(4261))
                    return new IndexedColorSpace(lookup, hival);
                if (GetName(baseColorSpace) == ofoxdf.ryfcoj(4282))
                    return new IccIndexedColorSpace(baseColorSpace, hival, lookup);
                throw new NotImplementedException(string.Format(ofoxdf.ryfcoj(4272), GetName(baseColorSpace)));
            }

            public ColorSpaceFactory()
            {
            }
        }

        private class TiffInfo
        {
            /// <summary>
            /// All four numbers are read from separate dictionary keys through awic, not derived
            /// from one another.
            /// </summary>
            public int Stride { get; set; }

            public int Height { get; set; }

            public int Width { get; set; }

            public int BitsPerComponent { get; set; }

            public PdfColorSpace ColorSpace { get; set; }

            public TiffInfo(ofotnp doc)
            {
                Read(doc);
            }

            private void Read(ofotnp doc)
            {
                // A null stream throws ArgumentNullException and one rejected by ovwejl throws
                // ArgumentException, so every constructed TiffInfo passed both checks.
                if (doc == null)
                    throw new ArgumentNullException(ofoxdf.ryfcoj(4314), ofoxdf.ryfcoj(4143));
                if (!ovwejl(doc))
                    throw new ArgumentException(ofoxdf.ryfcoj(4205), ofoxdf.ryfcoj(4314));

                Height = doc.lfwpcx.awic(ofoxdf.ryfcoj(4183));
                Stride = doc.lfwpcx.awic(ofoxdf.ryfcoj(5039));
                BitsPerComponent = doc.lfwpcx.awic("BitsPerComponent");
                Width = doc.lfwpcx.awic(ofoxdf.ryfcoj(5045));

                ofotnw colorSpace = null;
                // Without a ColorSpace entry the image is treated as device RGB; a present entry
                // goes through ColorSpaceFactory.Create and may throw for kinds it does not
                // handle.
                if (doc.lfwpcx.TryGetValue("ColorSpace", out colorSpace))
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                else
                    ColorSpace = new DeviceRgbColorSpace();
            }

            public override string ToString()
            {
                Func<IEnumerable<string>> describe = DescribeColors;
                // The palette part is added only for IndexedColorSpace, not IccIndexedColorSpace;
                // other spaces pass null, which string.Format writes as empty.
                return string.Format(ofoxdf.ryfcoj(4994), Width, Height, BitsPerComponent,
                    ColorSpace is IndexedColorSpace
                        ? string.Format(ofoxdf.ryfcoj(5102), ((PaletteColorSpace)ColorSpace).ColorCount, string.Join(ofoxdf.ryfcoj(5114), describe()))
                        : null);
            }

            private IEnumerable<string> DescribeColors()
            {
                // Reading Colors decodes and caches the lookup on first use, so describing the
                // object can trigger that decoding.
                Color[] colors = ((IndexedColorSpace)ColorSpace).Colors;
                return colors.Select((color, index) => string.Format(ofoxdf.ryfcoj(5111), index, color.A, color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Decode parameters of CCITT compressed data.
        /// </summary>
        private class CcittParameters
        {
            public int K { get; set; }

            public bool EndOfLine { get; set; }

            public bool EncodedByteAlign { get; set; }

            public int Columns { get; set; }

            public int Rows { get; set; }

            public bool EndOfBlock { get; set; }

            public bool BlackIs1 { get; set; }

            public int DamagedRowsBeforeError { get; set; }

            public CcittParameters()
            {
                // Defaults hold for absent keys: 1728 columns, EndOfBlock true and all else zero
                // or false, so K = 0 gives one-dimensional Group 3 in BuildCcittTiff.
                Columns = 1728;
                EndOfBlock = true;
            }

            public CcittParameters(ofotnp parameters) : this()
            {
                // Null parameters keep the defaults; each key is read only when present, numbers
                // through awic and flags through awia.
                if (parameters == null)
                    return;

                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(5077)))
                    K = parameters.lfwpcx.awic(ofoxdf.ryfcoj(5077));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(5074)))
                    EndOfLine = parameters.lfwpcx.awia(ofoxdf.ryfcoj(5074));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4903)))
                    EncodedByteAlign = parameters.lfwpcx.awia(ofoxdf.ryfcoj(4903));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4917)))
                    Columns = parameters.lfwpcx.awic(ofoxdf.ryfcoj(4917));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4876)))
                    Rows = parameters.lfwpcx.awic(ofoxdf.ryfcoj(4876));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4870)))
                    EndOfBlock = parameters.lfwpcx.awia(ofoxdf.ryfcoj(4870));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4890)))
                    BlackIs1 = parameters.lfwpcx.awia(ofoxdf.ryfcoj(4890));
                if (parameters.lfwpcx.ContainsKey(ofoxdf.ryfcoj(4880)))
                    DamagedRowsBeforeError = parameters.lfwpcx.awic(ofoxdf.ryfcoj(4880));
            }
        }
    }
}

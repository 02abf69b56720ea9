/*
 * Turns PDF image dictionaries into System.Drawing images or raw pixel bytes, choosing a decoder
 * by the stream's /Filter name. A filter array is first collapsed by ReduceFilters, which decodes
 * each filter but the last and returns a dictionary that names only the final filter; the public
 * entry points then call themselves on that result. CCITT fax data is wrapped in a minimal
 * in-memory TIFF by BuildTiff and read back scanline by scanline through LibTiff. ImageInfo reads
 * size, depth and colour space, ColorSpaceFactory maps the /ColorSpace entry to one of the nested
 * colour-space classes, and GetPixelFormat picks the GDI+ pixel format from those.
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
using System.Threading.Tasks;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
    internal static partial class Pdf
    {
        /// <summary>
        /// Exchanges the first and third byte of each 3-byte group in place, turning RGB triples
        /// into the BGR order of 24bpp GDI+ bitmaps, and returns the same array; null returns null.
        /// The length must be a multiple of three, or the i + 2 index runs past the end; for 6
        /// bytes it swaps indices 0 and 2, then 3 and 5.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] bytes)
        {
            if (bytes == null)
                return null;

            for (int i = 0, length = bytes.Length; i < length; i += 3)
            {
                byte a = bytes[i];
                bytes[i] = bytes[i + 2];
                bytes[i + 2] = a;
            }

            return bytes;
        }

        /// <summary>
        /// Calls fn once per entry of self's Elements, wrapping each key in a PdfName, and does
        /// nothing for a null self. fn is invoked without a null check, so it has to be supplied
        /// whenever self has entries.
        /// </summary>
        static void AddDictEntries(this PdfDictionary self, Action<PdfName, PdfObject> fn = null)
        {
            if (self != null)
                foreach (var entry in self.Elements)
                    fn(new PdfName(entry.Key), entry.Value);
        }

        /// <summary>
        /// Maps component depth to a GDI+ format. 1 bit gives 1bpp indexed. 2 bits gives 4bpp
        /// indexed, since GDI+ has no 2bpp format. 4 bits is accepted only for indexed images. Any
        /// other depth, including 16, or 4 without indexing, reaches the ArgumentException.
        /// </summary>
        private static PixelFormat GetPixelFormat(ImageColorSpace colorSpace, int bitsPerComponent, bool indexed = false)
        {
            switch (bitsPerComponent)
            {
                case 1:
                    return PixelFormat.Format1bppIndexed;

                case 2:
                    return PixelFormat.Format4bppIndexed;

                case 4:
                    if (indexed)
                        return PixelFormat.Format4bppIndexed;
                    break;

                // 8 bits gives 8bpp indexed for indexed spaces, for DeviceGray and for ICC spaces
                // whose CreatePalette returns a palette. A three-component ICC space returns null
                // there and takes the 24bpp branch, as do DeviceRGB and CalRGB.
                case 8:
                    return indexed || colorSpace is DeviceGrayColorSpace ||
                           (colorSpace as IccColorSpace)?.CreatePalette(bitsPerComponent) != null
                        ? PixelFormat.Format8bppIndexed
                        : PixelFormat.Format24bppRgb;
            }

            throw new ArgumentException(string.Format("Unsupported number of bits per component: {0}", bitsPerComponent), "bitsPerComponent");
        }

        /// <summary>
        /// Wraps raw CCITT data in a single-strip TIFF so LibTiff can decode it. The header is 8
        /// bytes; the IFD holds a 2-byte count, 11 entries of 12 bytes and a 4-byte next-IFD
        /// offset. The pixel data therefore starts at 8 + 2 + 132 + 4 = 146, used both as the
        /// initial capacity offset and as the STRIPOFFSETS value.
        /// </summary>
        private static byte[] BuildTiff(ImageInfo info, byte[] bytes, int k)
        {
            using (var memoryStream = new MemoryStream(146 + bytes.Length))
            {
                // BitConverter writes in the machine's byte order, so the byte-order mark is
                // chosen to match it, and every later field is written the same way.
                memoryStream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949/*"II"*/ : 0x4D4D/*"MM"*/)), 0, 2);
                memoryStream.Write(BitConverter.GetBytes((uint)42/*magic*/), 0, 2);
                memoryStream.Write(BitConverter.GetBytes((uint)8/*first IFD offset*/), 0, 4);
                // This count must equal the number of WriteTiffTag calls below. Adding an entry
                // also moves the start of the data past 146.
                memoryStream.Write(BitConverter.GetBytes((uint)11/*IFD entries count*/), 0, 2);

                WriteTiffTag(memoryStream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
                WriteTiffTag(memoryStream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)info.Width);
                WriteTiffTag(memoryStream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)info.Height);
                WriteTiffTag(memoryStream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)info.BitsPerComponent);
                // TIFF compression 4 is CCITT Group 4 and 3 is Group 3; a negative /K selects the
                // pure two-dimensional Group 4 coding.
                WriteTiffTag(memoryStream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? 4 : 3));
                // Photometric 0 is WhiteIsZero; DecodeCcittImage sets the black and white sense
                // separately through the bitmap palette.
                WriteTiffTag(memoryStream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, 0);
                WriteTiffTag(memoryStream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, 146);
                WriteTiffTag(memoryStream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
                // One strip covers the whole image, so the rows per strip equal the height and the
                // strip byte count is the whole data length.
                WriteTiffTag(memoryStream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)info.Height);
                WriteTiffTag(memoryStream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)bytes.Length);
                // With K > 0 the Group 3 options get 1, marking two-dimensional coding. K = 0
                // writes 0 for one-dimensional coding, and the Group 4 options are always 0.
                WriteTiffTag(memoryStream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));

                memoryStream.Write(BitConverter.GetBytes((uint)0/*next IFD offset*/), 0, 4);

                memoryStream.Write(bytes, 0, bytes.Length); // image data

                // GetBuffer hands back the stream's internal array, whose length is the capacity.
                // The writes above total exactly 146 plus the data length, so the array holds
                // exactly the TIFF.
                return memoryStream.GetBuffer();
            }
        }

        /// <summary>
        /// Builds a bitmap from a CCITTFaxDecode stream. The data is wrapped with BuildTiff and
        /// opened by LibTiff from memory, and each decoded scanline is copied into the matching
        /// bitmap row. The pixel format is requested as indexed, so 1-bit images become 1bpp
        /// bitmaps with a two-entry palette. Returns null if LibTiff cannot open the stream.
        /// </summary>
        private static Image DecodeCcittImage(PdfDictionary dictionary)
        {
            var info = new ImageInfo(dictionary);
            var parameters = new CcittParameters(PdfObjectUtil.Resolve(dictionary.Elements["/DecodeParms"]) as PdfDictionary);
            var pixelFormat = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, true);
            var bitmap = new Bitmap(info.Width, info.Height, pixelFormat);

            // With BlackIs1 set, palette index 0 is black and 1 is white; otherwise index 0 is
            // white and 1 is black.
            if (parameters.BlackIs1)
                bitmap.Palette = PaletteColorSpace.NewPalette(Color.Black, Color.White);
            else
                bitmap.Palette = PaletteColorSpace.NewPalette(Color.White, Color.Black);

            // RawBytes is the stream data before filter decoding, and it becomes the TIFF strip.
            using (var bitmapStream = new MemoryStream(BuildTiff(info, dictionary.Elements.RawBytes, parameters.K)))
            using (var tiff = Tiff.ClientOpen("image", "r", bitmapStream, new TiffStream()))
            {
                if (tiff == null)
                    return null;

                // ScanlineSize is the byte width of one decoded row; 100 pixels at 1 bit give 13
                // bytes.
                int scanlineSize = tiff.ScanlineSize();
                var scanline = new byte[scanlineSize];

                for (int row = 0; row < info.Height; ++row)
                {
                    // Each row is locked on its own as a one-pixel-high rectangle, so only one row
                    // of Stride bytes is reachable through Scan0.
                    var rectangle = new Rectangle(0, row, info.Width, 1);
                    tiff.ReadScanline(scanline, row);
                    var bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                    // GDI+ pads the stride to a multiple of four bytes, so it can differ from
                    // LibTiff's row size, and the copy takes the smaller of the two. A 13-byte
                    // scanline fits a 16-byte stride. Abs covers bitmaps with a negative stride.
                    int rowBytes = Math.Min(scanline.Length, Math.Abs(bitmapData.Stride));
                    Marshal.Copy(scanline, 0, bitmapData.Scan0, rowBytes);
                    bitmap.UnlockBits(bitmapData);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Collapses a /Filter array to its final filter. With one name it returns a clone whose
        /// /Filter is that single name. With more, it runs every filter but the last over the raw
        /// bytes in order. It returns a new dictionary holding the last filter, the other entries
        /// and the partly decoded bytes as its stream. For [/FlateDecode /DCTDecode] this removes
        /// the Flate layer and returns a DCTDecode dictionary.
        /// </summary>
        private static PdfDictionary ReduceFilters(PdfDictionary dictionary)
        {
            var decoders = new Dictionary<string, Func<byte[], byte[]>>
            {
                { "FlateDecode", data => new FlateDecoder().Decode(data) }
            };

            // Items that are not names are skipped, so the count below counts names only.
            var filters = ((PdfArray)dictionary.Elements["/Filter"]).Items
                .Where(item => PdfObjectUtil.IsName(item))
                .Select(item => ((PdfName)item).Value)
                .ToList();

            if (filters.Count == 1)
            {
                var single = dictionary.Clone();
                single.Elements["/Filter"] = new PdfName(filters[0]);
                return single;
            }

            byte[] bytes = dictionary.Elements.RawBytes;

            // Filters apply in array order, so decoding runs from the first to the second-last.
            // Only FlateDecode is in the table; any other filter before the last throws
            // NotSupportedException.
            for (int i = 0; i < filters.Count - 1; i++)
            {
                if (!decoders.ContainsKey(filters[i]))
                    throw new NotSupportedException("Filter chain [" + string.Join(", ", filters) + "] contains the unsupported filter " + filters[i] + ".");

                bytes = decoders[filters[i]](bytes);
            }

            var result = new PdfDictionary();
            result.Elements.Add("/Filter", new PdfName(filters.Last()));

            // Every key other than /Filter, compared case-insensitively, is added with its
            // existing value; the new /Filter was added first.
            foreach (var entry in dictionary.Elements.Where(e => !string.Equals(e.Key, "/Filter", StringComparison.OrdinalIgnoreCase)))
                result.Elements.Add(entry.Key, entry.Value);

            result.SetStream(bytes);
            return result;
        }

        /// <summary>
        /// Makes the same TIFF round trip as DecodeCcittImage but returns the packed decoded rows.
        /// The result is scanlineSize × Height bytes, with each row at offset scanlineSize × row; a
        /// 100×50 1-bit image gives 13 × 50 = 650 bytes. No palette is applied, so the bits are as
        /// LibTiff decodes them.
        /// </summary>
        private static byte[] DecodeCcittBytes(PdfDictionary dictionary)
        {
            var info = new ImageInfo(dictionary);
            var parameters = new CcittParameters(PdfObjectUtil.Resolve(dictionary.Elements["/DecodeParms"]) as PdfDictionary);

            using (var bitmapStream = new MemoryStream(BuildTiff(info, dictionary.Elements.RawBytes, parameters.K)))
            using (var tiff = Tiff.ClientOpen("image", "r", bitmapStream, new TiffStream()))
            {
                int scanlineSize = tiff.ScanlineSize();
                var scanline = new byte[scanlineSize];
                var result = new byte[scanlineSize * info.Height];

                for (int row = 0; row < info.Height; ++row)
                {
                    tiff.ReadScanline(scanline, row);
                    Array.Copy(scanline, 0, result, scanlineSize * row, scanlineSize);
                }

                return result;
            }
        }

        /// <summary>
        /// Used for DCTDecode, whose stored bytes are a JPEG stream and are returned without
        /// decoding.
        /// </summary>
        private static byte[] GetRawBytes(PdfDictionary dictionary)
        {
            return dictionary.Elements.RawBytes;
        }

        /// <summary>
        /// Returns the Flate-decoded samples. The bytes are reordered to BGR when GetPixelFormat
        /// chooses 24bpp RGB, so they match the GDI+ layout. Indexed, gray and lower-depth data
        /// pass through as decoded. GetPixelFormat throws for unsupported depths, so this method
        /// does too.
        /// </summary>
        private static byte[] GetDecodedBytes(PdfDictionary dictionary)
        {
            var info = new ImageInfo(dictionary);
            bool indexed = info.ColorSpace.IsIndexed;
            var pixelFormat = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed);

            return pixelFormat == PixelFormat.Format24bppRgb
                ? SwapRedAndBlue(dictionary.Elements.DecodedBytes)
                : dictionary.Elements.DecodedBytes;
        }

        /// <summary>
        /// Writes one 12-byte IFD entry: 2-byte tag, 2-byte type, 4-byte count and 4-byte value,
        /// each taken from BitConverter's native-order encoding. The value is stored in the entry
        /// itself, which fits SHORT and LONG values with a count of 1. A null stream writes
        /// nothing.
        /// </summary>
        private static void WriteTiffTag(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
        {
            if (stream == null)
                return;

            stream.Write(BitConverter.GetBytes((uint)tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint)type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// Returns null when the dictionary is not an image or its filter has no decoder here. A
        /// filter array is reduced to its last filter and this method calls itself on the result,
        /// so a chain ending in DCTDecode, CCITTFaxDecode or FlateDecode can still be decoded.
        /// </summary>
        public static Image ToImage(this PdfDictionary dictionary)
        {
            if (!IsImage(dictionary))
                return null;

            Func<PdfDictionary, Image> unsupported = d => null;

            var decoders = new Dictionary<string, Func<PdfDictionary, Image>>
            {
                { "DCTDecode", DecodeJpegImage },
                { "CCITTFaxDecode", DecodeCcittImage },
                { "FlateDecode", DecodeFlateImage }
            };

            string filterName = null;
            var filter = dictionary.Elements["/Filter"];

            if (PdfObjectUtil.IsName(filter))
                filterName = ((PdfName)filter).Value;
            else if (PdfObjectUtil.IsArray(filter))
                return ToImage(ReduceFilters(dictionary));

            // A filter that is neither a name nor an array leaves filterName null. The ?? turns it
            // into an empty key with no decoder, so the result is null rather than an exception.
            var decoder = decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : unsupported;
            return decoder(dictionary);
        }

        /// <summary>
        /// Returns bytes rather than an Image. DCTDecode gives the stored JPEG bytes, FlateDecode
        /// the decoded samples (BGR for 24bpp), and CCITTFaxDecode the packed rows from LibTiff.
        /// Dispatch, the filter-array recursion and the null results follow the same rules as
        /// ToImage.
        /// </summary>
        public static byte[] GetImageData(this PdfDictionary dictionary)
        {
            if (!IsImage(dictionary))
                return null;

            Func<PdfDictionary, byte[]> unsupported = d => null;

            var decoders = new Dictionary<string, Func<PdfDictionary, byte[]>>
            {
                { "CCITTFaxDecode", DecodeCcittBytes },
                { "DCTDecode", GetRawBytes },
                { "FlateDecode", GetDecodedBytes }
            };

            string filterName = null;
            var filter = dictionary.Elements["/Filter"];

            if (PdfObjectUtil.IsName(filter))
                filterName = ((PdfName)filter).Value;
            else if (PdfObjectUtil.IsArray(filter))
                return GetImageData(ReduceFilters(dictionary));

            var decoder = decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : unsupported;
            return decoder(dictionary);
        }

        /// <summary>
        /// Holds the image header fields, read once in the constructor. It throws when the
        /// dictionary is null or not an image, rather than leaving fields unset. Without
        /// /ColorSpace the colour space defaults to DeviceRgbColorSpace; a present but unknown one
        /// makes ColorSpaceFactory throw.
        /// </summary>
        private class ImageInfo
        {
            public int Length { get; set; }

            public int Height { get; set; }

            public int Width { get; set; }

            public int BitsPerComponent { get; set; }

            public ImageColorSpace ColorSpace { get; set; }

            public ImageInfo(PdfDictionary dictionary)
            {
                Load(dictionary);
            }

            private void Load(PdfDictionary dictionary)
            {
                if (dictionary == null)
                    throw new ArgumentNullException(nameof(dictionary), "The image dictionary is missing.");

                if (!IsImage(dictionary))
                    throw new ArgumentException("The dictionary does not describe an image.", nameof(dictionary));

                Height = dictionary.Elements.GetInteger("/Height");

                PdfObject colorSpace;
                bool hasColorSpace = dictionary.Elements.TryGetValue("/ColorSpace", out colorSpace);

                Width = dictionary.Elements.GetInteger("/Width");
                Length = dictionary.Elements.GetInteger("/Length");
                BitsPerComponent = dictionary.Elements.GetInteger("/BitsPerComponent");

                if (hasColorSpace)
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                else
                    ColorSpace = new DeviceRgbColorSpace();
            }

            /// <summary>
            /// Produces text such as "640x480, 8 bits per component". For an IndexedColorSpace it
            /// appends the palette size and each entry as index: A,R,G,B, for example ", 2 colours:
            /// 0: 255,0,0,0; 1: 255,255,255,255". The null from the other branch formats as
            /// nothing.
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0}x{1}, {2} bits per component{3}",
                    Width,
                    Height,
                    BitsPerComponent,
                    ColorSpace is IndexedColorSpace
                        ? string.Format(", {0} colours: {1}", ((PaletteColorSpace)ColorSpace).PaletteSize, string.Join("; ", DescribeColors()))
                        : null);
            }

            /// <summary>
            /// Reading Colors loads and caches the palette from the lookup table on first use, so
            /// ToString can trigger that read.
            /// </summary>
            private IEnumerable<string> DescribeColors()
            {
                return ((IndexedColorSpace)ColorSpace).Colors
                    .Select((color, index) => string.Format("{0}: {1},{2},{3},{4}", index, color.A, color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Holds the /DecodeParms entries of a CCITTFaxDecode stream. Missing keys keep their
        /// defaults: Columns 1728, EndOfBlock true, K 0, the other flags false and the other counts
        /// 0.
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
                Columns = 1728;
                EndOfBlock = true;
            }

            /// <summary>
            /// A null dictionary leaves every default in place. That happens when /DecodeParms is
            /// missing or does not resolve to a dictionary.
            /// </summary>
            public CcittParameters(PdfDictionary parameters) : this()
            {
                if (parameters == null)
                    return;

                if (parameters.Elements.ContainsKey(KKey))
                    K = parameters.Elements.GetInteger(KKey);

                if (parameters.Elements.ContainsKey(EndOfLineKey))
                    EndOfLine = parameters.Elements.GetBoolean(EndOfLineKey);

                if (parameters.Elements.ContainsKey(EncodedByteAlignKey))
                    EncodedByteAlign = parameters.Elements.GetBoolean(EncodedByteAlignKey);

                if (parameters.Elements.ContainsKey(ColumnsKey))
                    Columns = parameters.Elements.GetInteger(ColumnsKey);

                if (parameters.Elements.ContainsKey(RowsKey))
                    Rows = parameters.Elements.GetInteger(RowsKey);

                if (parameters.Elements.ContainsKey(EndOfBlockKey))
                    EndOfBlock = parameters.Elements.GetBoolean(EndOfBlockKey);

                if (parameters.Elements.ContainsKey(BlackIs1Key))
                    BlackIs1 = parameters.Elements.GetBoolean(BlackIs1Key);

                if (parameters.Elements.ContainsKey(DamagedRowsBeforeErrorKey))
                    DamagedRowsBeforeError = parameters.Elements.GetInteger(DamagedRowsBeforeErrorKey);
            }
        }

        /// <summary>
        /// Base of the colour-space types. Each flag is false unless a subclass overrides it, and
        /// GetDecodedBytes reads IsIndexed to pick an indexed pixel format.
        /// </summary>
        private abstract class ImageColorSpace
        {
            public virtual bool IsSpecial => false;

            public virtual bool HasLookupTable => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool IsCalibrated => false;
        }

        /// <summary>
        /// Base for colour spaces backed by a palette of PaletteSize entries. It reads lookup
        /// tables given as an array, a reference to a stream dictionary, or a string, and it has
        /// helpers that create GDI+ ColorPalette objects.
        /// </summary>
        private abstract class PaletteColorSpace : ImageColorSpace
        {
            private int paletteSize;

            protected PaletteColorSpace(int paletteSize)
            {
                PaletteSize = paletteSize;
            }

            public int PaletteSize
            {
                get { return paletteSize; }
                private set { paletteSize = value; }
            }

            public override bool IsIndexed => true;

            public abstract ColorPalette CreatePalette();

            protected virtual ColorPalette CreateEmptyPalette()
            {
                return NewPalette(PaletteSize);
            }

            /// <summary>
            /// Dispatches on the runtime PDF type; any other type throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> ReadLookupBytes(PdfObject lookup)
            {
                if (PdfObjectUtil.IsArray(lookup))
                    return ReadLookupBytes(lookup as PdfArray);

                if (PdfObjectUtil.IsReference(lookup))
                    return ReadLookupBytes(lookup as PdfReference);

                if (PdfObjectUtil.IsString(lookup))
                    return ReadLookupBytes(lookup as PdfString);

                throw new ArgumentException("The colour lookup table has an unsupported type.", nameof(lookup));
            }

            /// <summary>
            /// Items that are not numbers yield 0. Numbers go through Convert.ToByte, which throws
            /// OverflowException outside 0 to 255. As an iterator, this method runs its null check
            /// and conversions only when the result is enumerated, which ReadColors does with
            /// ToArray.
            /// </summary>
            protected virtual IEnumerable<byte> ReadLookupBytes(PdfArray lookup)
            {
                if (lookup == null)
                    throw new ArgumentNullException(nameof(lookup), "The colour lookup table is missing.");

                foreach (var item in lookup.Items)
                {
                    var number = item as PdfNumber;

                    if (number == null)
                        yield return 0;
                    else
                        yield return Convert.ToByte(number.Value);
                }
            }

            /// <summary>
            /// Follows the reference and returns the target's decoded stream bytes. A target that
            /// is not a dictionary yields an empty sequence.
            /// </summary>
            protected virtual IEnumerable<byte> ReadLookupBytes(PdfReference lookup)
            {
                if (lookup == null)
                    throw new ArgumentNullException(nameof(lookup), "The colour lookup table is missing.");

                var stream = lookup.Target as PdfDictionary;

                if (stream != null)
                    return stream.Elements.DecodedBytes;

                return new byte[0];
            }

            /// <summary>
            /// Each character becomes one byte through the narrowing cast, so a binary PDF string
            /// maps one-to-one onto lookup bytes.
            /// </summary>
            protected virtual IEnumerable<byte> ReadLookupBytes(PdfString lookup)
            {
                if (lookup == null)
                    throw new ArgumentNullException(nameof(lookup), "The colour lookup table is missing.");

                return lookup.Value.Select(c => (byte)c).ToArray();
            }

            /// <summary>
            /// ColorPalette has no public constructor, so its non-public one taking an entry count
            /// is called through reflection; the palette starts with count entries.
            /// </summary>
            public static ColorPalette NewPalette(int count)
            {
                return (ColorPalette)Activator.CreateInstance(
                    typeof(ColorPalette),
                    BindingFlags.Instance | BindingFlags.NonPublic,
                    null,
                    new object[] { count },
                    CultureInfo.InvariantCulture);
            }

            public static ColorPalette NewPalette(params Color[] colors)
            {
                return NewPalette((IEnumerable<Color>)colors);
            }

            /// <summary>
            /// Counts the colours first, then fills Entries in parallel, each colour at its source
            /// index, so the order matches the input. The sequence is enumerated twice, once by
            /// Count and once by ForEach.
            /// </summary>
            public static ColorPalette NewPalette(IEnumerable<Color> colors)
            {
                var palette = NewPalette(colors.Count());
                Parallel.ForEach(colors, (color, state, index) => palette.Entries[index] = color);
                return palette;
            }
        }

        /// <summary>
        /// Palette colour space over an RGB base. The lookup holds three bytes per entry, and
        /// Colors reads and caches them on first access.
        /// </summary>
        private class IndexedColorSpace : PaletteColorSpace
        {
            private readonly PdfObject lookup;

            protected Color[] colors;

            public IndexedColorSpace(PdfObject lookup, int paletteSize) : base(paletteSize)
            {
                if (lookup == null)
                    throw new ArgumentNullException(nameof(lookup), "The colour lookup table is missing.");

                this.lookup = lookup;
            }

            /// <summary>
            /// Entry i takes bytes 3i, 3i+1 and 3i+2 as red, green and blue, with alpha 255.
            /// PaletteSize 2 and lookup bytes 0 0 0 255 255 255 give black, then white. The lookup
            /// must hold at least 3 × PaletteSize bytes, or indexing throws at the first short
            /// entry.
            /// </summary>
            protected virtual IEnumerable<Color> ReadColors()
            {
                const int components = 3;
                var bytes = ReadLookupBytes(lookup).ToArray();
                int count = PaletteSize;

                for (int i = 0; i < count; i++)
                    yield return Color.FromArgb(bytes[i * components], bytes[i * components + 1], bytes[i * components + 2]);
            }

            /// <summary>
            /// Fills an empty palette of PaletteSize entries from Colors. Colors also has
            /// PaletteSize entries, so every slot is set.
            /// </summary>
            public override ColorPalette CreatePalette()
            {
                var palette = CreateEmptyPalette();
                int count = Colors.Length;

                for (int i = 0; i < count; i++)
                    palette.Entries[i] = Colors[i];

                return palette;
            }

            public override bool HasLookupTable => true;

            /// <summary>
            /// The first read turns ReadColors into an array; later reads return that same array.
            /// </summary>
            public virtual Color[] Colors => colors ?? (colors = ReadColors().ToArray());
        }

        /// <summary>
        /// ICC-based space reduced to a device alternate chosen by the profile's /N. 1 gives gray,
        /// 3 gives RGB, and any other count or a missing /N throws NotSupportedException. The
        /// colour space must be an array, directly or through one reference, whose second item
        /// resolves to the profile dictionary.
        /// </summary>
        private class IccColorSpace : ImageColorSpace
        {
            private ImageColorSpace alternate;

            public IccColorSpace(PdfObject colorSpace)
            {
                var reference = colorSpace as PdfReference;

                if (reference != null)
                    colorSpace = reference.Target;

                var profile = PdfObjectUtil.Resolve((colorSpace as PdfArray).Items[1]) as PdfDictionary;

                if (profile.Elements["/N"] == null)
                    throw new NotSupportedException("The ICC profile does not state its number of components.");

                int components = profile.Elements.GetInteger("/N");

                if (components == 1)
                {
                    alternate = new DeviceGrayColorSpace();
                    return;
                }

                if (components == 3)
                    alternate = new DeviceRgbColorSpace();
                else
                    throw new NotSupportedException(string.Format("ICC profiles with {0} components are not supported.", components));
            }

            /// <summary>
            /// Returns a gray palette of the given size only for a one-component profile. For RGB
            /// it returns null, and GetPixelFormat uses that to choose between 8bpp indexed and
            /// 24bpp.
            /// </summary>
            public ColorPalette CreatePalette(int count)
            {
                var gray = alternate as DeviceGrayColorSpace;

                if (gray != null)
                    return gray.CreateGrayPalette(count);

                return null;
            }

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// Indexed space whose base is ICC-based. The palette is delegated to an IndexedColorSpace
        /// that reads RGB triples from the lookup, and that inner space is built only when the
        /// profile's /N is 3.
        /// </summary>
        private class IccIndexedColorSpace : PaletteColorSpace
        {
            private readonly PaletteColorSpace palette;

            public IccIndexedColorSpace(PdfObject baseColorSpace, int paletteSize, PdfObject lookup) : base(paletteSize)
            {
                var reference = baseColorSpace as PdfReference;

                if (reference != null)
                    baseColorSpace = reference.Target;

                var profile = PdfObjectUtil.Resolve((baseColorSpace as PdfArray).Items[1]) as PdfDictionary;

                if (profile.Elements["/N"] == null)
                    throw new NotSupportedException("The ICC profile does not state its number of components.");

                int components = profile.Elements.GetInteger("/N");

                if (components == 3)
                    palette = new IndexedColorSpace(lookup, paletteSize);
            }

            public override ColorPalette CreatePalette()
            {
                return palette.CreatePalette();
            }

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// Carries no data; its type alone marks device RGB, and ImageInfo uses it when /ColorSpace
        /// is absent.
        /// </summary>
        private class DeviceRgbColorSpace : ImageColorSpace
        {
        }

        private partial class DeviceGrayColorSpace : DeviceRgbColorSpace
        {
        }

        private class UnsupportedColorSpace : ImageColorSpace
        {
        }

        private partial class CalRgbColorSpace : ImageColorSpace
        {
            /// <summary>
            /// Parameters of the CalRGB dictionary. ToXyz reads gamma per component and a 3×3
            /// matrix. ReadGamma, ReadMatrix and ReadBlackPoint write into the existing arrays and
            /// leave them untouched when their key is absent, while ReadWhitePoint creates its own
            /// array.
            /// </summary>
            private double[] blackPoint;
            private PdfDictionary colorSpaceDictionary;
            private double[] gamma;
            private double[] matrix;
            private double[] whitePoint;

            /// <summary>
            /// Converts XYZ triples to 8-bit sRGB. The fixed matrix is the standard XYZ to linear
            /// sRGB transform. Each channel then gets the sRGB transfer curve, linear below
            /// 0.0031308 and a 1/2.4 power above, and is clamped to 0 to 1 and scaled by 255.
            /// Linear 0.5 becomes 1.055 × 0.5^(1/2.4) − 0.055 ≈ 0.735, which rounds to 188.
            /// </summary>
            private byte[] ToSrgb(double[] xyz)
            {
                var rgb = new double[xyz.Length];

                for (int i = 0; i < rgb.Length; i += 3)
                {
                    rgb[i] = xyz[i] * 3.2406 + xyz[i + 1] * -1.5372 + xyz[i + 2] * -0.4986;
                    rgb[i + 1] = xyz[i] * -0.9689 + xyz[i + 1] * 1.8758 + xyz[i + 2] * 0.0415;
                    rgb[i + 2] = xyz[i] * 0.0557 + xyz[i + 1] * -0.2040 + xyz[i + 2] * 1.0570;
                }

                for (int i = 0; i < rgb.Length; ++i)
                    rgb[i] = rgb[i] > 0.0031308 ? 1.055F * (float)Math.Pow(rgb[i], 1F / 2.4F) - 0.055F : 12.92F * rgb[i];

                return rgb.Select(value => (byte)Math.Round(Math.Max(0.0, Math.Min(1.0, value)) * 255.0)).ToArray();
            }

            /// <summary>
            /// Scales each byte to 0 to 1, raises it to its component's gamma, then multiplies by
            /// the matrix. Entries 0 to 2 are the X, Y and Z of the first component, 3 to 5 of the
            /// second and 6 to 8 of the third. With gamma 1 and an identity matrix, byte 255 maps
            /// to 1.0. The data length must be a multiple of three.
            /// </summary>
            private double[] ToXyz(byte[] data)
            {
                var xyz = new double[data.Length];

                for (int i = 0; i < xyz.Length; i += 3)
                {
                    double a = Math.Pow(data[i] / 255.0, gamma[0]);
                    double b = Math.Pow(data[i + 1] / 255.0, gamma[1]);
                    double c = Math.Pow(data[i + 2] / 255.0, gamma[2]);

                    xyz[i] = matrix[0] * a + matrix[3] * b + matrix[6] * c;
                    xyz[i + 1] = matrix[1] * a + matrix[4] * b + matrix[7] * c;
                    xyz[i + 2] = matrix[2] * a + matrix[5] * b + matrix[8] * c;
                }

                return xyz;
            }

            /// <summary>
            /// Copies /BlackPoint into the existing blackPoint array, one real per item; an absent
            /// key leaves the array as it is.
            /// </summary>
            private void ReadBlackPoint(PdfDictionary dictionary)
            {
                if (!dictionary.Elements.ContainsKey("/BlackPoint"))
                    return;

                var array = dictionary.Elements.GetArray("/BlackPoint");

                for (int i = 0; i < array.Items.Count; i++)
                    blackPoint[i] = array.Items.GetReal(i);
            }

            /// <summary>
            /// Copies /Gamma into the existing gamma array, one real per component; an absent key
            /// leaves the array as it is.
            /// </summary>
            private void ReadGamma(PdfDictionary dictionary)
            {
                if (!dictionary.Elements.ContainsKey("/Gamma"))
                    return;

                var array = dictionary.Elements.GetArray("/Gamma");

                for (int i = 0; i < array.Items.Count; i++)
                    gamma[i] = array.Items.GetReal(i);
            }

            /// <summary>
            /// Copies /Matrix into the existing matrix array in stored order, which ToXyz reads
            /// column by column; an absent key leaves the array as it is.
            /// </summary>
            private void ReadMatrix(PdfDictionary dictionary)
            {
                if (!dictionary.Elements.ContainsKey("/Matrix"))
                    return;

                var array = dictionary.Elements.GetArray("/Matrix");

                for (int i = 0; i < array.Items.Count; i++)
                    matrix[i] = array.Items.GetReal(i);
            }

            /// <summary>
            /// Unlike the other readers, this one reads /WhitePoint without checking for the key
            /// and first creates a fresh three-element array.
            /// </summary>
            private void ReadWhitePoint(PdfDictionary dictionary)
            {
                var array = dictionary.Elements.GetArray("/WhitePoint");
                whitePoint = new double[3];

                for (int i = 0; i < array.Items.Count; i++)
                    whitePoint[i] = array.Items.GetReal(i);
            }

            /// <summary>
            /// Runs the two stages in order, calibrated RGB to XYZ and then XYZ to sRGB bytes. The
            /// length is kept: n bytes in give n bytes out.
            /// </summary>
            public byte[] ConvertToRgb(byte[] data)
            {
                var xyz = ToXyz(data);
                var rgb = ToSrgb(xyz);
                return rgb;
            }

            public override bool IsCalibrated => true;
        }

        /// <summary>
        /// Maps a /ColorSpace object to a colour-space instance by its family name.
        /// </summary>
        private class ColorSpaceFactory
        {
            /// <summary>
            /// Takes the name directly from a name, from the first item of an array, or from the
            /// target of a reference, recursing as needed. It returns null for null or any other
            /// object type.
            /// </summary>
            private static string GetName(PdfObject obj)
            {
                if (obj == null)
                    return null;

                if (PdfObjectUtil.IsArray(obj))
                    return GetName(((PdfArray)obj).Items[0]);

                if (PdfObjectUtil.IsName(obj))
                    return ((PdfName)obj).Value;

                if (PdfObjectUtil.IsReference(obj))
                {
                    var reference = obj as PdfReference;

                    if (reference != null)
                        return GetName(reference.Target);
                }

                return null;
            }

            /// <summary>
            /// Dispatches on the family name; unknown names and DeviceCMYK throw. If GetName finds
            /// no name, the null key makes the dictionary's ContainsKey throw
            /// ArgumentNullException.
            /// </summary>
            public static ImageColorSpace Create(PdfObject colorSpace)
            {
                if (colorSpace == null)
                    throw new ArgumentNullException(nameof(colorSpace), "The colour space is missing.");

                Func<PdfObject, ImageColorSpace> unsupported = obj => throw new Exception("The colour space " + GetName(obj) + " is not supported.");

                var factories = new Dictionary<string, Func<PdfObject, ImageColorSpace>>
                {
                    { "Indexed", CreateIndexed },
                    { "DeviceRGB", obj => new DeviceRgbColorSpace() },
                    { "DeviceGray", obj => new DeviceGrayColorSpace() },
                    { "DeviceCMYK", obj => throw new NotSupportedException("CMYK colour spaces are not supported.") },
                    { "ICCBased", obj => new IccColorSpace(obj) },
                    { "CalRGB", obj => new CalRgbColorSpace(obj) }
                };

                var name = GetName(colorSpace);
                var factory = factories.ContainsKey(name) ? factories[name] : unsupported;
                return factory(colorSpace);
            }

            /// <summary>
            /// Reads an Indexed array laid out as [Indexed base hival lookup]. The palette size is
            /// hival + 1, so hival 255 gives 256 entries. Only DeviceRGB and ICC-based bases are
            /// accepted; others throw NotSupportedException. The lookup item is passed on
            /// unresolved, and ReadLookupBytes follows it when it is a reference.
            /// </summary>
            private static ImageColorSpace CreateIndexed(PdfObject colorSpace)
            {
                if (colorSpace == null)
                    throw new ArgumentNullException(nameof(colorSpace), "The colour space is missing.");

                // The object may be the array itself or something that resolves to it.
                var array = colorSpace as PdfArray ?? PdfObjectUtil.Resolve(colorSpace) as PdfArray;

                if (array == null)
                    throw new ArgumentException("An indexed colour space must be an array.", nameof(colorSpace));

                var baseColorSpace = PdfObjectUtil.Resolve(array.Items[1]);
                var lookup = array.Items[3];
                int paletteSize = array.Items.GetInteger(2) + 1;

                if (GetName(baseColorSpace) == "DeviceRGB")
                    return new IndexedColorSpace(lookup, paletteSize);

                if (GetName(baseColorSpace) == "ICCBased")
                    return new IccIndexedColorSpace(baseColorSpace, paletteSize, lookup);

                throw new NotSupportedException("Indexed colour spaces based on " + GetName(baseColorSpace) + " are not supported.");
            }
        }
    }
}

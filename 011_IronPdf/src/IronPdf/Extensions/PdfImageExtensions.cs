/*
 * Turns PDF image XObject streams (fvdzoa) into System.Drawing images through ToImage, or into raw
 * byte buffers through GetImageData. Both entry points first check IsImage, then read the stream's
 * /Filter and dispatch on its name. A filter given as an fvdznt list is first reduced by
 * DecodeFilterChain to a stream with one remaining filter, which is then dispatched again.
 * Decoded-pixel paths build an ImageInfo, whose ColorSpaceFactory-made PdfColorSpace flags choose
 * the bitmap palette and whether pixels go through RgbConversionColorSpace. Pixel rows are then
 * copied into a locked GDI+ bitmap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BitMiracle.LibTiff.Classic;

namespace IronPdf.Extensions
{
    internal static partial class PdfImageExtensions
    {
        #region Helpers

        /// <summary>
        /// Swaps bytes 0 and 2 of each 3-byte group in place and returns the same array, turning
        /// RGB-ordered samples into the B, G, R byte order GDI+ keeps for Format24bppRgb. The
        /// length is expected to be a multiple of three. For example, { 10, 20, 30 } becomes { 30,
        /// 20, 10 }. A null input is returned as null.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] data)
        {
            if (data == null)
                return null;
            for (var index = 0; index < data.Length; index += 3)
            {
                var red = data[index];
                data[index] = data[index + 2];
                data[index + 2] = red;
            }
            return data;
        }

        /// <summary>
        /// Calls the action once per ornjmx entry, passing the key wrapped in a new fvdzok together
        /// with the entry's value. A null stream does nothing.
        /// </summary>
        private static void ForEachEntry(this fvdzoa stream, Action<fvdzok, fvdzoh> action = null)
        {
            if (stream == null)
                return;
            foreach (var entry in stream.ornjmx)
                action(new fvdzok(entry.Key), entry.Value);
        }

        /// <summary>
        /// Maps PDF bits per component to a GDI+ pixel format. 1 maps to 1bpp indexed. 2 also maps
        /// to 4bpp indexed, so 2-bit samples get a 4-bit format. 4 is accepted only for indexed
        /// spaces. 8 maps to 8bpp indexed for indexed or gray spaces and to 24bpp RGB otherwise.
        /// Any other value, including 4 when not indexed, ends in the ArgumentException.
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
                        return PixelFormat.Format4bppIndexed;
                    break;
                case 8:
                    if (indexed || colorSpace is GrayColorSpace)
                        return PixelFormat.Format8bppIndexed;
                    return PixelFormat.Format24bppRgb;
            }
            throw new ArgumentException(string.Format(fvedlo.igfdbp(10170), bitsPerComponent), nameof(bitsPerComponent));
        }

        /// <summary>
        /// Hands the stream's neldyn bytes unchanged to Image.FromStream, so GDI+ itself must be
        /// able to decode that encoding. The DCTDecode branch of ToImage uses this.
        /// </summary>
        private static Image ImageFromEncodedData(fvdzoa stream)
        {
            return Image.FromStream(new MemoryStream(stream.ornjmy.neldyn));
        }

        /// <summary>
        /// Builds a bitmap from the stream's neldym bytes. The pixel format comes from
        /// GetPixelFormat. A palette is chosen by the first matching color-space case, in order:
        /// lookup table, gray, ICC-based indexed, then ICC-based non-indexed, and the last is
        /// applied only when it returns a palette.
        /// </summary>
        private static Image ImageFromDecodedData(fvdzoa stream)
        {
            var info = new ImageInfo(stream);
            var colorSpace = info.ColorSpace;
            var indexed = colorSpace.IsIndexed;
            var format = GetPixelFormat(colorSpace, info.BitsPerComponent, indexed);
            var bitmap = new Bitmap(info.Width, info.Height, format);

            if (indexed && colorSpace.UsesPalette)
                bitmap.Palette = ((LookupPalette)colorSpace).GetPalette();
            else if (colorSpace is GrayColorSpace gray)
                bitmap.Palette = gray.CreateGrayPalette(info.BitsPerComponent);
            else if (indexed && colorSpace.IsIccBased)
                bitmap.Palette = ((IccBasedLookupPalette)colorSpace).GetPalette();
            else if (colorSpace.IsIccBased && !indexed)
            {
                var palette = ((IccBasedColorSpace)colorSpace).GetPalette(info.BitsPerComponent);
                if (palette != null)
                    bitmap.Palette = palette;
            }

            // Only RgbConversionColorSpace reports NeedsConversion, so the cast holds whenever
            // this branch is taken.
            var data = colorSpace.NeedsConversion
                ? ((RgbConversionColorSpace)colorSpace).ConvertPixels(stream.ornjmy.neldym)
                : stream.ornjmy.neldym;
            data = format == PixelFormat.Format24bppRgb ? SwapRedAndBlue(data) : data;

            var bits = bitmap.LockBits(new Rectangle(0, 0, info.Width, info.Height), ImageLockMode.WriteOnly, format);
            // GDI+ keeps bits per pixel in bits 8 to 15 of the PixelFormat value. That gives 24
            // for Format24bppRgb, 8 for Format8bppIndexed, 4 for Format4bppIndexed and 1 for
            // Format1bppIndexed.
            var bitsPerPixel = ((int)format >> 8) & 255;
            // Source rows are taken as tightly packed, ceil(width × bpp / 8) bytes each. Width 10
            // gives 30 bytes at 24 bpp and 2 bytes at 1 bpp.
            var rowLength = (int)Math.Ceiling(bits.Width * bitsPerPixel / 8d);
            var rows = bits.Height;
            // Each source row is copied to the destination at row × Stride. Stride may be larger
            // than rowLength because GDI+ pads rows: width 10 at 24 bpp is 30 bytes of data in a
            // 32-byte stride. The data must hold at least rowLength × height bytes.
            for (var row = 0; row < rows; row++)
                Marshal.Copy(data, row * rowLength, bits.Scan0 + row * bits.Stride, rowLength);
            bitmap.UnlockBits(bits);
            return bitmap;
        }

        /// <summary>
        /// Applies every filter in the chain except the last, so the returned stream still needs
        /// its final filter handled by the ToImage or GetImageData dispatch.
        /// </summary>
        private static fvdzoa DecodeFilterChain(fvdzoa stream)
        {
            // Only one filter name has an in-memory decoder here. Any other non-final filter in
            // the chain stops decoding with NotSupportedException.
            var decoders = new Dictionary<string, Func<byte[], byte[]>>
            {
                { fvedlo.igfdbp(10067), bytes => new fvdzqu().vdrbhx(bytes) }
            };
            // Entries of the list that are not names are dropped, so filters holds only the filter
            // names in their original order.
            var filters = ((fvdznt)stream.ornjmx[fvedlo.igfdbp(10078)]).bgdxlt
                .Where(filter => fvdumh.qrlkhh(filter))
                .Select(filter => ((fvdzok)filter).dugfuf)
                .ToList();

            fvdzoa result;
            // A single name only needs the list replaced by that name. A clone is changed so the
            // caller's stream keeps its original entry.
            if (filters.Count == 1)
            {
                result = stream.nlxlro();
                result.ornjmx[fvedlo.igfdbp(10078)] = new fvdzok(filters[0]);
                return result;
            }

            var data = stream.ornjmy.neldyn;
            // Each decoder takes the previous stage's output, starting from the raw neldyn bytes.
            // With no names, this loop is skipped and filters.Last() below throws
            // InvalidOperationException.
            for (var index = 0; index < filters.Count - 1; index++)
            {
                if (!decoders.ContainsKey(filters[index]))
                    throw new NotSupportedException(string.Concat(fvedlo.igfdbp(10022), string.Join(fvedlo.igfdbp(10010), filters), fvedlo.igfdbp(10008), filters[index], fvedlo.igfdbp(9981)));
                data = decoders[filters[index]](data);
            }

            // The new stream gets the last filter name, then every original entry except the one
            // matched case-insensitively. Its content is set through nlxlrp to the partly decoded
            // bytes.
            result = new fvdzoa();
            result.ornjmx.Add(fvedlo.igfdbp(10078), new fvdzok(filters.Last()));
            foreach (var entry in stream.ornjmx.Where(entry => !string.Equals(entry.Key, fvedlo.igfdbp(8490), StringComparison.OrdinalIgnoreCase)))
                result.ornjmx.Add(entry.Key, entry.Value);
            result.nlxlrp(data);
            return result;
        }

        /// <summary>
        /// Wraps the raw bytes through xjhviz, opens the result with fvdvlc.wcjgff, and gathers
        /// Height scanlines into one buffer. Each row lands at scanlineSize × row: with a 216-byte
        /// scanline, row 3 starts at offset 648. Both the memory stream and the opened object are
        /// disposed when the method returns or throws.
        /// </summary>
        private static byte[] ReadScanlines(fvdzoa stream)
        {
            var info = new ImageInfo(stream);
            using (var data = new MemoryStream(xjhviz(info, stream.ornjmy.neldyn)))
            using (var tiff = fvdvlc.wcjgff(fvedlo.igfdbp(9922), fvedlo.igfdbp(9929), data, new fvdvlk()))
            {
                var scanlineSize = tiff.wcjgfz();
                var result = new byte[scanlineSize * info.Height];
                var line = new byte[scanlineSize];
                for (var row = 0; row < info.Height; row++)
                {
                    tiff.wcjghv(line, row);
                    Array.Copy(line, 0, result, scanlineSize * row, scanlineSize);
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the neldyn bytes as stored, with no decoding. The DCTDecode branch of
        /// GetImageData uses this.
        /// </summary>
        private static byte[] GetEncodedData(fvdzoa stream)
        {
            return stream.ornjmy.neldyn;
        }

        /// <summary>
        /// Returns the neldym bytes. When the color space maps to 24bpp RGB, red and blue are
        /// swapped in the returned array, matching the byte order ImageFromDecodedData writes into
        /// bitmaps.
        /// </summary>
        private static byte[] GetDecodedData(fvdzoa stream)
        {
            var info = new ImageInfo(stream);
            var indexed = info.ColorSpace.IsIndexed;
            if (GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed) != PixelFormat.Format24bppRgb)
                return stream.ornjmy.neldym;
            return SwapRedAndBlue(stream.ornjmy.neldym);
        }

        /// <summary>
        /// Writes one 12-byte TIFF directory entry: a 2-byte tag, a 2-byte type, a 4-byte count and
        /// a 4-byte value. BitConverter uses the machine's byte order, so the 2-byte fields are the
        /// first two bytes of the 4-byte conversion. A null stream is silently skipped.
        /// </summary>
        private static void WriteTiffTag(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
        {
            if (stream == null)
                return;
            stream.Write(BitConverter.GetBytes((uint)tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint)(short)type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        #endregion

        #region Extension methods

        /// <summary>
        /// True only for a non-null stream whose /Type is /XObject and whose /Subtype is /Image.
        /// Both ToImage, GetImageData and ImageInfo rely on this check.
        /// </summary>
        public static bool IsImage(this fvdzoa stream)
        {
            if (stream == null || stream.ornjmx.obejuq("/Type") != "/XObject")
                return false;
            return stream.ornjmx.obejuq("/Subtype") == "/Image";
        }

        /// <summary>
        /// Returns null for a non-image stream, for a filter name with no mapped decoder, and for a
        /// filter that is neither a name nor a list. A list goes through DecodeFilterChain first
        /// and the reduced stream is passed back into this method.
        /// </summary>
        public static Image ToImage(this fvdzoa image)
        {
            if (!image.IsImage())
                return null;

            var filter = image.ornjmx["/Filter"];
            string name = null;
            // CCITT fax data goes to xjhvja, JPEG (DCT) bytes go straight to GDI+, and JPEG 2000
            // (JPX) goes through the decoded-pixel path.
            var decoders = new Dictionary<string, Func<fvdzoa, Image>>
            {
                { "/CCITTFaxDecode", xjhvja },
                { "/DCTDecode", ImageFromEncodedData },
                { "/JPXDecode", ImageFromDecodedData }
            };

            if (fvdumh.qrlkhh(filter))
                name = ((fvdzok)filter).dugfuf;
            else if (fvdumh.qrlkhd(filter))
                return DecodeFilterChain(image).ToImage();

            if (name == null || !decoders.ContainsKey(name))
                return null;
            return decoders[name](image);
        }

        /// <summary>
        /// Follows the same dispatch as ToImage but returns bytes. DCT gives the stored bytes,
        /// CCITT gives TIFF-read scanlines, and JPX gives decoded samples with red and blue swapped
        /// for 24-bit RGB. The null cases match ToImage.
        /// </summary>
        public static byte[] GetImageData(this fvdzoa image)
        {
            if (!image.IsImage())
                return null;

            var filter = image.ornjmx["/Filter"];
            string name = null;
            var extractors = new Dictionary<string, Func<fvdzoa, byte[]>>
            {
                { "/CCITTFaxDecode", ReadScanlines },
                { "/DCTDecode", GetEncodedData },
                { "/JPXDecode", GetDecodedData }
            };

            if (fvdumh.qrlkhh(filter))
                name = ((fvdzok)filter).dugfuf;
            else if (fvdumh.qrlkhd(filter))
                return DecodeFilterChain(image).GetImageData();

            if (name == null || !extractors.ContainsKey(name))
                return null;
            return extractors[name](image);
        }

        #endregion

        /// <summary>
        /// Snapshot of the size, sample depth and color space of an image stream, read once when
        /// constructed. The decoding helpers create a fresh one per call.
        /// </summary>
        private class ImageInfo
        {
            #region Constructors

            public ImageInfo(fvdzoa stream)
            {
                Load(stream);
            }

            #endregion

            #region Properties

            public int Depth { get; set; }

            public int Height { get; set; }

            public int Width { get; set; }

            public int BitsPerComponent { get; set; }

            public PdfColorSpace ColorSpace { get; set; }

            #endregion

            #region Methods

            /// <summary>
            /// Throws for a null or non-image stream before any lookup. Each size field is read
            /// with obejuf. A stream with no color-space entry gets a GenericColorSpace instead of
            /// going through ColorSpaceFactory.
            /// </summary>
            private void Load(fvdzoa stream)
            {
                if (stream == null)
                    throw new ArgumentNullException(nameof(stream), fvedlo.igfdbp(9813));
                if (!stream.IsImage())
                    throw new ArgumentException(fvedlo.igfdbp(9755), nameof(stream));

                Height = stream.ornjmx.obejuf(fvedlo.igfdbp(9677));
                BitsPerComponent = stream.ornjmx.obejuf(fvedlo.igfdbp(9633));
                Depth = stream.ornjmx.obejuf(fvedlo.igfdbp(9655));
                Width = stream.ornjmx.obejuf(fvedlo.igfdbp(9663));

                fvdzoh colorSpace;
                if (stream.ornjmx.TryGetValue(fvedlo.igfdbp(9685), out colorSpace))
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                else
                    ColorSpace = new GenericColorSpace();
            }

            /// <summary>
            /// Adds a palette description only when the color space is a LookupPalette. The count
            /// comes from IndexedColorSpace.ColorCount, so it is highValue + 1.
            /// </summary>
            public override string ToString()
            {
                return string.Format(fvedlo.igfdbp(9600), Width, Height, BitsPerComponent,
                    ColorSpace is LookupPalette
                        ? string.Format(fvedlo.igfdbp(9620), ((IndexedColorSpace)ColorSpace).ColorCount, string.Join(fvedlo.igfdbp(9576), DescribePalette()))
                        : null);
            }

            /// <summary>
            /// Yields one formatted string per palette color: its index followed by its A, R, G and
            /// B values.
            /// </summary>
            private IEnumerable<string> DescribePalette()
            {
                return ((LookupPalette)ColorSpace).Colors
                    .Select((color, index) => string.Format(fvedlo.igfdbp(9581), index, color.A, color.R, color.G, color.B));
            }

            #endregion
        }

        /// <summary>
        /// Holds the CCITT fax decode parameters read from a parameters dictionary.
        /// </summary>
        private class CcittParameters
        {
            #region Constructors

            /// <summary>
            /// Defaults used when a key is absent. K, Rows and DamagedRowsBeforeError start at 0,
            /// and the other flags start as false.
            /// </summary>
            public CcittParameters()
            {
                Columns = 1728;
                BlackIs1 = true;
            }

            /// <summary>
            /// Each key replaces its default only when present, so a null or empty dictionary
            /// leaves every default in place. Integer keys are read with obejuf and boolean keys
            /// with obejub.
            /// </summary>
            public CcittParameters(fvdzoa parameters) : this()
            {
                if (parameters == null)
                    return;
                if (parameters.ornjmx.ContainsKey("/K"))
                    K = parameters.ornjmx.obejuf("/K");
                if (parameters.ornjmx.ContainsKey("/EndOfLine"))
                    EndOfLine = parameters.ornjmx.obejub("/EndOfLine");
                if (parameters.ornjmx.ContainsKey("/EncodedByteAlign"))
                    EncodedByteAlign = parameters.ornjmx.obejub("/EncodedByteAlign");
                if (parameters.ornjmx.ContainsKey("/Columns"))
                    Columns = parameters.ornjmx.obejuf("/Columns");
                if (parameters.ornjmx.ContainsKey("/Rows"))
                    Rows = parameters.ornjmx.obejuf("/Rows");
                if (parameters.ornjmx.ContainsKey("/BlackIs1"))
                    BlackIs1 = parameters.ornjmx.obejub("/BlackIs1");
                if (parameters.ornjmx.ContainsKey("/EndOfBlock"))
                    EndOfBlock = parameters.ornjmx.obejub("/EndOfBlock");
                if (parameters.ornjmx.ContainsKey("/DamagedRowsBeforeError"))
                    DamagedRowsBeforeError = parameters.ornjmx.obejuf("/DamagedRowsBeforeError");
            }

            #endregion

            #region Fields

            /// <summary>
            /// Key names matching the literals read in the constructor.
            /// </summary>
            private const string KKey = "/K";
            private const string EndOfLineKey = "/EndOfLine";
            private const string EncodedByteAlignKey = "/EncodedByteAlign";
            private const string ColumnsKey = "/Columns";
            private const string RowsKey = "/Rows";
            private const string EndOfBlockKey = "/EndOfBlock";
            private const string BlackIs1Key = "/BlackIs1";
            private const string DamagedRowsBeforeErrorKey = "/DamagedRowsBeforeError";

            #endregion

            #region Properties

            public int K { get; set; }

            public bool EndOfLine { get; set; }

            public bool EncodedByteAlign { get; set; }

            public int Columns { get; set; }

            public int Rows { get; set; }

            public bool BlackIs1 { get; set; }

            public bool EndOfBlock { get; set; }

            public int DamagedRowsBeforeError { get; set; }

            #endregion
        }

        #region Decoding

        /// <summary>
        /// Base of the color-space model. Each flag is false unless a subclass overrides it.
        /// ImageFromDecodedData checks these flags to choose the pixel format, the palette and
        /// whether pixels are converted.
        /// </summary>
        private abstract class PdfColorSpace
        {
            public virtual bool IsCmyk => false;

            public virtual bool UsesPalette => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool NeedsConversion => false;
        }

        /// <summary>
        /// Color spaces whose samples are indexes into a color table. The highest index is given at
        /// construction.
        /// </summary>
        private abstract class IndexedColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Going through the ColorCount setter stores highValue as HighValue, so the getter
            /// reports one more. highValue 255 gives 256 colors.
            /// </summary>
            protected IndexedColorSpace(int highValue)
            {
                ColorCount = highValue;
            }

            #region Properties

            private int HighValue { get; set; }

            public int ColorCount
            {
                get { return HighValue + 1; }
                private set { HighValue = value; }
            }

            public override bool IsIndexed => true;

            #endregion

            #region Methods

            public abstract ColorPalette GetPalette();

            protected virtual ColorPalette CreateEmptyPalette()
            {
                return NewPalette(ColorCount);
            }

            /// <summary>
            /// Reads the table source by its kind: a list of numbers, an indirect reference to a
            /// stream, or a string. Any other kind throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(fvdzoh data)
            {
                if (fvdumh.qrlkhd(data))
                    return ReadBytes(data as fvdznt);
                if (fvdumh.qrlkhm(data))
                    return ReadBytes(data as fvdztb);
                if (fvdumh.qrlkhn(data))
                    return ReadBytes(data as fvdzpb);
                throw new ArgumentException("Wrong type of data", nameof(data));
            }

            /// <summary>
            /// Lazily yields one byte per list item, with non-numeric items becoming 0. Numbers
            /// outside 0 to 255 make Convert.ToByte throw. Because this is an iterator, even the
            /// null check runs only when enumeration starts.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(fvdznt array)
            {
                if (array == null)
                    throw new ArgumentNullException(nameof(array), fvedlo.igfdbp(9338));
                foreach (var item in array.bgdxlt)
                {
                    var number = item as fvdzof;
                    if (number == null)
                    {
                        yield return 0;
                        continue;
                    }
                    yield return Convert.ToByte(number.iotwey);
                }
            }

            /// <summary>
            /// Resolves the reference through uqcumj. A target that is not a stream yields no
            /// bytes, and otherwise the stream's neldym bytes are used.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(fvdztb reference)
            {
                if (reference == null)
                    throw new ArgumentNullException(nameof(reference), fvedlo.igfdbp(9390));
                var stream = reference.uqcumj as fvdzoa;
                return stream == null ? new byte[0] : stream.ornjmy.neldym;
            }

            /// <summary>
            /// Casts each character to byte, keeping only its low 8 bits.
            /// </summary>
            protected virtual IEnumerable<byte> ReadBytes(fvdzpb text)
            {
                if (text == null)
                    throw new ArgumentNullException(nameof(text), fvedlo.igfdbp(9366));
                return text.nbmvhg.Select(c => (byte)c).ToArray();
            }

            /// <summary>
            /// ColorPalette has no public constructor, so reflection calls its non-public instance
            /// constructor with the entry count.
            /// </summary>
            public static ColorPalette NewPalette(int count)
            {
                return (ColorPalette)Activator.CreateInstance(typeof(ColorPalette),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[]
                        {count},
                    System.Globalization.CultureInfo.InvariantCulture);
            }

            public static ColorPalette PaletteOf(params Color[] colors)
            {
                return PaletteFrom(colors);
            }

            /// <summary>
            /// Enumerates colors twice: once to count, then again in parallel to fill each entry at
            /// its own index. The sequence must yield the same items both times.
            /// </summary>
            public static ColorPalette PaletteFrom(IEnumerable<Color> colors)
            {
                var palette = NewPalette(colors.Count());
                Parallel.ForEach(colors, (color, state, index) => palette.Entries[index] = color);
                return palette;
            }

            #endregion
        }

        /// <summary>
        /// Indexed space backed by a lookup table of 3 bytes per color, in R, G, B order.
        /// </summary>
        private class LookupPalette : IndexedColorSpace
        {
            #region Fields

            private readonly fvdzoh lookup;
            protected Color[] colors;

            #endregion

            #region Constructors

            /// <summary>
            /// Requires a non-null lookup. The table itself is read only on first access to Colors.
            /// </summary>
            public LookupPalette(fvdzoh lookup, int highValue) : base(highValue)
            {
                if (lookup == null)
                    throw new ArgumentNullException(nameof(lookup), fvedlo.igfdbp(9253));
                this.lookup = lookup;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Color i uses bytes 3i to 3i + 2, so the table must hold at least 3 × ColorCount
            /// bytes. With highValue 1, two colors are built from bytes 0 to 5.
            /// </summary>
            protected virtual IEnumerable<Color> ReadColors()
            {
                var bytes = ReadBytes(lookup).ToArray();
                var stride = 3;
                var count = ColorCount;
                for (var index = 0; index < count; index++)
                    yield return Color.FromArgb(bytes[index * stride], bytes[index * stride + 1], bytes[index * stride + 2]);
            }

            /// <summary>
            /// Copies the cached colors into a new palette sized ColorCount.
            /// </summary>
            public override ColorPalette GetPalette()
            {
                var result = CreateEmptyPalette();
                for (var i = 0; i < Colors.Length; i++)
                    result.Entries[i] = Colors[i];
                return result;
            }

            #endregion

            #region Properties

            public override bool UsesPalette => true;

            /// <summary>
            /// Decoded once, then reused from the colors field on later calls.
            /// </summary>
            public virtual Color[] Colors =>
                colors ?? (colors = ReadColors().ToArray());

            #endregion
        }

        /// <summary>
        /// Color space chosen by ColorSpaceFactory for the "Indexed" name. It keeps a gray or
        /// generic alternate based on the BitsPerComponent of the second entry of the list.
        /// </summary>
        private class IccBasedColorSpace : PdfColorSpace
        {
            #region Fields
            private PdfColorSpace alternate;
            #endregion

            #region Constructors

            /// <summary>
            /// An indirect reference is resolved first. The second list entry must resolve to a
            /// stream whose /DecodeParms entry is not null. BitsPerComponent 1 selects a gray
            /// alternate, 3 selects a generic one, and any other value throws
            /// NotSupportedException.
            /// </summary>
            public IccBasedColorSpace(fvdzoh colorSpace)
            {
                var reference = colorSpace as fvdztb;
                if (reference != null)
                    colorSpace = reference.uqcumj;
                var profile = fvdumh.qrlkhc((colorSpace as fvdznt).bgdxlt[1]) as fvdzoa;

                if (profile.ornjmx["/DecodeParms"] == null)
                    throw new NotSupportedException("JBIG2Decode");

                var bitsPerComponent = profile.ornjmx.obejuf("/BitsPerComponent");

                if (bitsPerComponent == 1)
                {
                    alternate = new GrayColorSpace();
                    return;
                }
                if (bitsPerComponent == 3)
                {
                    alternate = new GenericColorSpace();
                    return;
                }
                throw new NotSupportedException($"JBIG2Decode color space {bitsPerComponent}");
            }

            #endregion

            #region Methods

            /// <summary>
            /// Returns a gray ramp only when the alternate is gray, and null otherwise.
            /// ImageFromDecodedData keeps the bitmap's existing palette on null.
            /// </summary>
            public ColorPalette GetPalette(int bitsPerComponent)
            {
                return (alternate as GrayColorSpace)?.CreateGrayPalette(bitsPerComponent);
            }

            #endregion

            #region Properties

            public override bool IsIccBased => true;

            #endregion
        }

        /// <summary>
        /// Indexed space whose palette comes from an inner LookupPalette, built only when the
        /// profile's BitsPerComponent is 3.
        /// </summary>
        private class IccBasedLookupPalette : IndexedColorSpace
        {
            private readonly IndexedColorSpace palette;

            /// <summary>
            /// Resolves a reference in baseSpace, then reads the second entry as a stream. A null
            /// /DecodeParms throws NotSupportedException. For any BitsPerComponent other than 3,
            /// the palette field stays null.
            /// </summary>
            public IccBasedLookupPalette(fvdzoh baseSpace, int highValue, fvdzoh lookup) : base(highValue)
            {
                var reference = baseSpace as fvdztb;
                if (reference != null)
                    baseSpace = reference.uqcumj;
                var profile = fvdumh.qrlkhc((baseSpace as fvdznt).bgdxlt[1]) as fvdzoa;
                if (profile.ornjmx["/DecodeParms"] == null)
                    throw new NotSupportedException("LZWDecode");
                if (profile.ornjmx.obejuf("/BitsPerComponent") == 3)
                    palette = new LookupPalette(lookup, highValue);
            }

            /// <summary>
            /// Delegates to the inner lookup palette.
            /// </summary>
            public override ColorPalette GetPalette()
            {
                return palette.GetPalette();
            }

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// Default color space when an image has none or the name is CalGray. It reports
        /// UsesPalette but is not indexed, so ImageFromDecodedData skips the lookup-palette branch
        /// for it.
        /// </summary>
        private class GenericColorSpace : PdfColorSpace
        {
            public override bool UsesPalette => true;
        }

        private class GrayColorSpace : GenericColorSpace
        {
            /// <summary>
            /// Builds an evenly spaced black-to-white ramp with 2^bpc entries for bpc above 1, and
            /// bpc + 1 entries otherwise. Values above 8 throw. For bpc 2, the four entries get
            /// levels floor(255 / 3 × i): 0, 85, 170 and 255. Parallel.For writes each entry at a
            /// distinct index.
            /// </summary>
            public ColorPalette CreateGrayPalette(int bitsPerComponent)
            {
                if (bitsPerComponent > 8)
                    throw new ArgumentException(fvedlo.igfdbp(8996), nameof(bitsPerComponent));
                var level = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2, bitsPerComponent)) : bitsPerComponent + 1;
                var result = IndexedColorSpace.NewPalette(level);
                Parallel.For(0, level, i =>
                {
                    var c = (int) Math.Floor(255d/(level - 1)*i);
                    result.Entries[i] = Color.FromArgb(c, c, c);
                });
                return result;
            }
        }

        private class CmykColorSpace : PdfColorSpace
        {
            public override bool IsCmyk => true;
        }

        private partial class RgbConversionColorSpace : PdfColorSpace
        {
            #region Fields

            /// <summary>
            /// Conversion parameters for this space. The Read methods fill them from a parameters
            /// dictionary, and ApplyMatrix reads matrix (nine values) and whitePoint (three
            /// values).
            /// </summary>
            private double[] decode;
            private fvdzoa dictionary;
            private double[] whitePoint;
            private double[] matrix;
            private double[] range;

            #endregion

            #region Methods

            /// <summary>
            /// Multiplies each RGB triple by a fixed 3×3 matrix, then applies the sRGB transfer
            /// curve: 12.92 × x at or below 0.0031308, and 1.055 × x^(1/2.4) − 0.055 above it. Each
            /// value is then scaled to 0 to 255 and rounded. For example, input (1, 0, 0) gives
            /// about (0.4125, 0.2127, 0.0193), which becomes bytes (172, 127, 38).
            /// </summary>
            private byte[] ToSrgb(double[] values)
            {
                var result = new double[values.Length];
                for (var index = 0; index < values.Length; index += 3)
                {
                    result[index] = values[index]*0.412453d + values[index + 1]*0.357580d + values[index + 2]*0.180423d;
                    result[index + 1] = values[index]*0.212671d + values[index + 1]*0.715160d + values[index + 2]*0.072169d;
                    result[index + 2] = values[index]*0.019334d + values[index + 1]*0.119193d + values[index + 2]*0.950227d;
                }

                for (var index = 0; index < result.Length; ++index)
                    if (result[index] > 0.0031308d)
                        result[index] = 1.055d*(float) Math.Pow(result[index], 1d/2.4d) - 0.055;
                    else
                        result[index] = result[index]*12.92d;
                return result.Select(bf => (byte) Math.Round(bf*255)).ToArray();
            }

            /// <summary>
            /// Normalizes each byte to 0 to 1, raises component k to the power whitePoint[k], and
            /// combines the three using matrix in column order. Slot 0 uses matrix 0, 3 and 6; slot
            /// 1 uses 1, 4 and 7; slot 2 uses 2, 5 and 8. With an identity matrix and exponents of
            /// 1, pixel (255, 0, 0) becomes (1, 0, 0).
            /// </summary>
            private double[] ApplyMatrix(byte[] pixels)
            {
                var source = new double[pixels.Length];
                for (var index = 0; index < pixels.Length; index = index + 3)
                    source[index] = matrix[0]*Math.Pow(pixels[index]/255d, whitePoint[0]) +
                                    matrix[3]*Math.Pow(pixels[index + 1]/255d, whitePoint[1]) +
                                    matrix[6]*Math.Pow(pixels[index + 2]/255d, whitePoint[2]);
                for (var index = 0; index < pixels.Length; index = index + 3)
                    source[index + 2] = matrix[2]*Math.Pow(pixels[index]/255d, whitePoint[0]) +
                                        matrix[5]*Math.Pow(pixels[index + 1]/255d, whitePoint[1]) +
                                        matrix[8]*Math.Pow(pixels[index + 2]/255d, whitePoint[2]);
                for (var index = 0; index < pixels.Length; index = index + 3)
                    source[index + 1] = matrix[1]*Math.Pow(pixels[index]/255d, whitePoint[0]) +
                                        matrix[4]*Math.Pow(pixels[index + 1]/255d, whitePoint[1]) +
                                        matrix[7]*Math.Pow(pixels[index + 2]/255d, whitePoint[2]);
                return source.ToArray();
            }

            /// <summary>
            /// Does nothing when /Decode is absent. Otherwise values are written into the existing
            /// decode array, which must already be long enough.
            /// </summary>
            private void ReadDecode(fvdzoa parameters)
            {
                if (!parameters.ornjmx.ContainsKey("/Decode"))
                    return;
                var values = parameters.ornjmx.obejua("/Decode");
                for (var index = 0; index < values.bgdxlt.Count; ++index)
                    decode[index] = values.bgdxlt.nseihl(index);
            }

            /// <summary>
            /// Same pattern as ReadDecode: it fills the existing whitePoint array only when
            /// /WhitePoint is present.
            /// </summary>
            private void ReadWhitePoint(fvdzoa parameters)
            {
                if (!parameters.ornjmx.ContainsKey("/WhitePoint"))
                    return;
                var values = parameters.ornjmx.obejua("/WhitePoint");
                for (var index = 0; index < values.bgdxlt.Count; ++index)
                    whitePoint[index] = values.bgdxlt.nseihl(index);
            }

            /// <summary>
            /// Fills the existing matrix array only when /Matrix is present. ApplyMatrix needs at
            /// least nine values.
            /// </summary>
            private void ReadMatrix(fvdzoa parameters)
            {
                if (!parameters.ornjmx.ContainsKey("/Matrix"))
                    return;
                var values = parameters.ornjmx.obejua("/Matrix");
                for (var index = 0; index < values.bgdxlt.Count; ++index)
                    matrix[index] = values.bgdxlt.nseihl(index);
            }

            /// <summary>
            /// Unlike the other readers, this one has no presence check and always allocates three
            /// slots, so /Range must exist and hold at most three values.
            /// </summary>
            private void ReadRange(fvdzoa parameters)
            {
                var values = parameters.ornjmx.obejua("/Range");
                range = new double[3];
                for (var index = 0; index < values.bgdxlt.Count; ++index)
                    range[index] = values.bgdxlt.nseihl(index);
            }

            /// <summary>
            /// Output length equals input length, so ImageFromDecodedData can copy it with the same
            /// row layout.
            /// </summary>
            public byte[] ConvertPixels(byte[] pixels)
            {
                var data = ApplyMatrix(pixels);
                return ToSrgb(data);
            }

            #endregion

            #region Properties

            public override bool NeedsConversion => true;

            #endregion
        }

        private class ColorSpaceFactory
        {
            /// <summary>
            /// Picks a color-space class by the name GetName finds. A name with no entry throws
            /// through the unsupported lambda. A value with no resolvable name gives a null key,
            /// which ContainsKey rejects with ArgumentNullException.
            /// </summary>
            public static PdfColorSpace Create(fvdzoh colorSpace)
            {
                if (colorSpace == null) throw new ArgumentNullException(nameof(colorSpace), fvedlo.igfdbp(8859));

                Func<fvdzoh, PdfColorSpace> unsupported = bf => throw new Exception(fvedlo.igfdbp(8762) + GetName(bf) + fvedlo.igfdbp(8726));

                var dic = new Dictionary<string, Func<fvdzoh, PdfColorSpace>>
                {
                    {
                        "ICCBased", bf =>
                        {
                            if (bf == null) throw new ArgumentNullException(nameof(bf), "color");
                            if (!(bf is fvdznt color)) color = fvdumh.qrlkhc(bf) as fvdznt;
                            if (color == null) throw new ArgumentException(nameof(bf), "color");
                            // The list's second entry decides the class: CalRGB builds a
                            // LookupPalette from the fourth entry, using the third entry as the
                            // highest index. One other name builds an IccBasedLookupPalette, and
                            // every other name throws.
                            var referencedsteam = fvdumh.qrlkhc(color.bgdxlt[1]);
                            var n = color.bgdxlt.nseihh(2);
                            var alt = color.bgdxlt[3];
                            var name = GetName(referencedsteam);
                            if (name == "CalRGB")
                                return new LookupPalette(alt, n);
                            if (name == fvedlo.igfdbp(8584))
                                return new IccBasedLookupPalette(referencedsteam, n, alt);
                            throw new ArgumentException("ICCBased Colour Space unsupported " + name + fvedlo.igfdbp(8557));
                        }
                    },
                    {"CalGray", bf => new GenericColorSpace()},
                    {"DeviceGray", bf => new GrayColorSpace()},
                    {"DeviceN", bf => throw new ArgumentException("DeviceN Colour Space unsupported")},
                    {"Indexed", bf => new IccBasedColorSpace(bf)},
                    {"DeviceRGB", bf => new RgbConversionColorSpace(bf)}
                };
                var key = GetName(colorSpace);
                return (dic.ContainsKey(key) ? dic[key] : unsupported)(colorSpace);
            }

            /// <summary>
            /// Finds a color-space name recursively. A list uses its first element, a name returns
            /// its string, and a reference is resolved and examined again. Anything else, including
            /// null, yields null.
            /// </summary>
            private static string GetName(fvdzoh colorSpace)
            {
                if (colorSpace == null)
                    return null;
                if (fvdumh.qrlkhd(colorSpace))
                    return GetName(((fvdznt)colorSpace).bgdxlt[0]);
                if (fvdumh.qrlkhh(colorSpace))
                    return ((fvdzok)colorSpace).dugfuf;
                if (fvdumh.qrlkhm(colorSpace))
                {
                    var reference = colorSpace as fvdztb;
                    if (reference != null)
                        return GetName(reference.uqcumj);
                }
                return null;
            }
        }

        #endregion
    }
}

/*
 * Turns an esyunr image stream into either a System.Drawing Image (gsgnkj) or a byte array
 * (gsgnkk), choosing a handler from the name in its filter entry once gsgnki accepts the stream.
 * When the filter entry is an array instead of one name, DecodeFilterChain runs every filter but
 * the last through its decoder table, and the public method dispatches again on the rewritten
 * stream. ImageInfo reads the width, height, bits per component and color space from the stream
 * dictionary. ColorSpaceFactory builds one of the nested ImageColorSpace types, and their flags
 * steer the pixel-format choice, the palette setup and the CalRgb conversion. Helpers that need
 * image facts build their own ImageInfo from the stream they are given, so no state is kept
 * between calls.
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
    internal static partial class esypna
    {
        #region Methods

        /// <summary>
        /// Works in place on 3-byte groups, exchanging the first and third byte of each group and
        /// returning the same array; for example 10,20,30 becomes 30,20,10. A null array comes back
        /// as null. Callers use it only when the chosen pixel format is the non-palette one from
        /// GetPixelFormat's default branch.
        /// </summary>
        private static byte[] SwapRedAndBlue(
            byte[] data)
        {
            if (data == null)
                return null;
            for (var index = 0; index < data.Length; index += 3)
            {
                var value = data[index];
                data[index] = data[index + 2];
                data[index + 2] = value;
            }

            return data;
        }

        /// <summary>
        /// Calls action once for each entry of the dictionary's wgbjki, wrapping each key in a new
        /// esyuob. A null dictionary does nothing.
        /// </summary>
        private static void ForEachEntry(
            this esyunr dictionary, Action<esyuob, esyuny> action = null)
        {
            if (dictionary == null)
                return;
            foreach (var entry in dictionary.wgbjki)
                action(new esyuob(entry.Key), entry.Value);
        }

        /// <summary>
        /// Maps bits per component to a PixelFormat by switching on bitsPerComponent - 1. A depth
        /// of 1 picks one format and 2 another. A depth of 4 picks the same format as 2, but only
        /// when indexed. The depth equal to esyylg.vnctql(7) picks a palette format for indexed,
        /// gray or one-component ICC spaces, and a different format otherwise. Every other depth,
        /// including 3 and non-indexed 4, falls through to the ArgumentException that reports the
        /// depth.
        /// </summary>
        private static PixelFormat GetPixelFormat(
            ImageColorSpace colorSpace, int bitsPerComponent, bool indexed = false)
        {
            switch (bitsPerComponent - 1)
            {
                case 0:
                    return (PixelFormat) esyylg.vnctql(8);
                case 1:
                    return (PixelFormat) esyylg.vnctql(9);
                case 2:
                    break;
                case 3:
                    // A 4-bit image is accepted only with a palette; without one, this case breaks
                    // out to the exception.
                    if (indexed)
                        return (PixelFormat) esyylg.vnctql(9);
                    break;
                default:
                    // The palette format is chosen exactly when ImageFromRawData will later attach
                    // a palette: for indexed spaces, DeviceGray, or an ICC space whose gray
                    // palette is not null.
                    if (bitsPerComponent == esyylg.vnctql(7))
                        return indexed || colorSpace is DeviceGrayColorSpace ||
                               (colorSpace as IccBasedColorSpace)?.GetGrayPalette(bitsPerComponent) != null
                            ? (PixelFormat) esyylg.vnctql(10)
                            : (PixelFormat) esyylg.vnctql(11);
                    break;
            }

            throw new ArgumentException(
                string.Format(esyylf.vnctqi(16124), bitsPerComponent),
                esyylf.vnctqi(16014));
        }

        /// <summary>
        /// Hands the wgbjkj.tylern bytes straight to Image.FromStream, so those bytes must be in an
        /// image format GDI+ can decode.
        /// </summary>
        private static Image ImageFromEncodedData(
            esyunr stream)
        {
            return Image.FromStream(
                new MemoryStream(stream.wgbjkj.tylern));
        }

        /// <summary>
        /// Builds a Bitmap from the wgbjkj.tylerm bytes. It picks the pixel format, attaches a
        /// palette when the color space provides one, converts CalRgb samples, and swaps byte order
        /// for the non-palette format. It then copies the data row by row into the locked bitmap.
        /// </summary>
        private static Image ImageFromRawData(
            esyunr stream)
        {
            var info = new ImageInfo(stream);
            var indexed = info.ColorSpace.IsIndexed;
            var pixelFormat = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed);
            var bitmap = new Bitmap(info.Width, info.Height, pixelFormat);

            // Branch order matters. DeviceGray is device-based but not indexed, so it skips the
            // first branch and gets a gray ramp. DeviceRgb and CalRgb match no branch and get no
            // palette.
            if (indexed && info.ColorSpace.IsDeviceBased)
            {
                bitmap.Palette = ((IndexedColorSpace) info.ColorSpace).GetPalette();
            }
            else if (info.ColorSpace is DeviceGrayColorSpace)
            {
                bitmap.Palette = ((DeviceGrayColorSpace) info.ColorSpace).CreateGrayPalette(info.BitsPerComponent);
            }
            else if (indexed && info.ColorSpace.IsIccBased)
            {
                bitmap.Palette = ((IccIndexedColorSpace) info.ColorSpace).GetPalette();
            }
            else if (info.ColorSpace.IsIccBased && !indexed)
            {
                // Only a one-component ICC profile yields a palette; a three-component profile
                // returns null and the bitmap keeps its default palette.
                var palette = ((IccBasedColorSpace) info.ColorSpace).GetGrayPalette(info.BitsPerComponent);
                if (palette != null)
                    bitmap.Palette = palette;
            }

            // CalRgb samples are converted to RGB first, so the swap and copy below see the same
            // three-byte layout as DeviceRgb data.
            var data = info.ColorSpace.IsCalRgb
                ? ((CalRgbColorSpace) info.ColorSpace).ConvertToRgb(stream.wgbjkj.tylerm)
                : stream.wgbjkj.tylerm;
            data = (int) pixelFormat == esyylg.vnctql(11)
                ? SwapRedAndBlue(data)
                : data;

            // Extracts a bit field of the PixelFormat enum value and uses it as the bits per pixel
            // for the row-length computation.
            var bitsPerPixel = ((int) pixelFormat >> esyylg.vnctql(7)) & esyylg.vnctql(27);
            var bitmapData = bitmap.LockBits(
                new Rectangle(0, 0, info.Width, info.Height),
                ImageLockMode.WriteOnly, pixelFormat);
            // Source rows are packed with no padding, so each row's length is width times bits per
            // pixel, rounded up. Destination rows start every Stride bytes, and Stride may be
            // longer than rowLength.
            var rowLength = (int) Math.Ceiling(
                bitmapData.Width * bitsPerPixel / esyylg.vnctqo(0));
            var height = bitmapData.Height;
            // Copies one row at a time because Stride can exceed rowLength. For example, with
            // rowLength 30 and Stride 32, row 2 is read from offset 60 and written at Scan0 + 64.
            for (var row = 0; row < height; row++)
                Marshal.Copy(
                    data, row * rowLength,
                    bitmapData.Scan0 + row * bitmapData.Stride, rowLength);
            bitmap.UnlockBits(bitmapData);

            return bitmap;
        }

        /// <summary>
        /// Rewrites a stream whose filter entry lists several filters, so that only the last filter
        /// is left for the caller's dispatch. Filter names are the array items that pass
        /// esypnc.lakhin; all other items are dropped.
        /// </summary>
        private static esyunr DecodeFilterChain(
            esyunr stream)
        {
            // Only one decoder is registered. Any chain of two or more filters whose earlier names
            // differ from it therefore ends in NotSupportedException.
            var decoders = new Dictionary<string, Func<byte[], byte[]>>
            {
                {
                    esyylf.vnctqi(16043), data => new esyuql().aadhrn(data)
                }
            };

            var filters = ((esyunk) stream.wgbjki[esyylf.vnctqi(15960)]).bheugz
                .Where(item => esypnc.lakhin(item))
                .Select(item => ((esyuob) item).udmbtz)
                .ToList();

            // With exactly one name there is nothing to decode in advance; the array in slplvt's
            // result is replaced by that single name.
            if (filters.Count == 1)
            {
                var copy = stream.slplvt();
                copy.wgbjki[esyylf.vnctqi(15960)] = new esyuob(filters[0]);
                return copy;
            }

            // Apply all but the last filter from left to right.
            var decodedData = stream.wgbjkj.tylern;
            // Each decoder's output feeds the next decoder, in the listed order. For [F1, F2, F3]
            // the data passes through F1 and then F2, and F3 is left named on the result.
            for (var index = 0; index < filters.Count - 1; index++)
            {
                // The message joins the whole chain and then names the first filter that has no
                // decoder.
                if (!decoders.ContainsKey(filters[index]))
                    throw new NotSupportedException(
                        esyylf.vnctqi(15936) +
                        string.Join(esyylf.vnctqi(15900), filters) +
                        esyylf.vnctqi(15902) +
                        filters[index] +
                        esyylf.vnctqi(15929));
                decodedData = decoders[filters[index]](decodedData);
            }

            // The new dictionary gets the last filter name first. It then receives every original
            // entry except the one whose key matches esyylf.vnctqi(12364), compared without regard
            // to case.
            var result = new esyunr();
            result.wgbjki.Add(
                esyylf.vnctqi(15960),
                new esyuob(filters.Last()));
            foreach (var entry in stream.wgbjki.Where(entry =>
                         !string.Equals(entry.Key, esyylf.vnctqi(12364), StringComparison.OrdinalIgnoreCase)))
                result.wgbjki.Add(entry.Key, entry.Value);
            // slplvu stores the decoded bytes on the new stream in place of the original data.
            result.slplvu(decodedData);
            return result;
        }

        /// <summary>
        /// Wraps the encoded bytes with gsgnjz, opens the result through esyqkt.vgytck, and reads
        /// every row with vgytfa into one contiguous buffer of scanline size times height. For
        /// example, 100-byte scanlines and 3 rows give a 300-byte buffer with row 2 at offset 200.
        /// The using blocks dispose both the MemoryStream and the opened handle.
        /// </summary>
        private static byte[] ReadTiffScanlines(
            esyunr stream)
        {
            var info = new ImageInfo(stream);
            using (var tiffData = new MemoryStream(gsgnjz(info, stream.wgbjkj.tylern)))
            using (var tiff = esyqkt.vgytck(
                       esyylf.vnctqi(15908),
                       esyylf.vnctqi(15917), tiffData,
                       new esyqlb()))
            {
                var scanlineSize = tiff.vgytde();
                var scanline = new byte[scanlineSize];
                var buffer = new byte[scanlineSize * info.Height];
                for (var row = 0; row < info.Height; row++)
                {
                    tiff.vgytfa(scanline, row);
                    Array.Copy(scanline, 0, buffer, scanlineSize * row, scanlineSize);
                }

                return buffer;
            }
        }

        /// <summary>
        /// Returns the wgbjkj.tylern bytes unchanged; this is the byte-array counterpart of
        /// ImageFromEncodedData.
        /// </summary>
        private static byte[] GetEncodedData(
            esyunr stream)
        {
            return stream.wgbjkj.tylern;
        }

        /// <summary>
        /// Returns the wgbjkj.tylerm bytes, reordered by SwapRedAndBlue under the same pixel-format
        /// test that ImageFromRawData uses. GetPixelFormat is called only for that test, but an
        /// unsupported bit depth still throws here.
        /// </summary>
        private static byte[] GetPixelData(
            esyunr stream)
        {
            var info = new ImageInfo(stream);
            var indexed = info.ColorSpace.IsIndexed;
            if ((int) GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed) != esyylg.vnctql(11))
                return stream.wgbjkj.tylerm;
            return SwapRedAndBlue(stream.wgbjkj.tylerm);
        }

        /// <summary>
        /// Writes one 12-byte directory entry: two bytes of tag, two of type, four of count and
        /// four of value. Each field comes from BitConverter output, which follows the machine's
        /// byte order, and only the first two bytes are written for the tag and the type. A null
        /// stream writes nothing.
        /// </summary>
        private static void WriteTiffEntry(
            Stream stream, TiffTag tag, TiffType type,
            uint count, uint value)
        {
            if (stream == null)
                return;
            stream.Write(BitConverter.GetBytes((uint) tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint) type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// Treats a stream as an image when it is non-null and two dictionary entries, read through
        /// vwepuv, equal fixed names. gsgnkj, gsgnkk and ImageInfo.Load all check this first.
        /// </summary>
        public static bool gsgnki(
            this esyunr stream)
        {
            return stream != null &&
                   stream.wgbjki.vwepuv(esyylf.vnctqi(15919)) == esyylf.vnctqi(16341) &&
                   stream.wgbjki.vwepuv(esyylf.vnctqi(16350)) == esyylf.vnctqi(16327);
        }

        /// <summary>
        /// Returns null for a stream that fails gsgnki or whose filter name has no handler, which
        /// includes a missing filter. A single filter name selects gsgnka, ImageFromEncodedData or
        /// ImageFromRawData. A filter array is first reduced by DecodeFilterChain, and the result
        /// is dispatched again.
        /// </summary>
        public static Image gsgnkj(
            this esyunr stream)
        {
            var isImage = gsgnki(stream);
            if (!isImage)
                return null;

            Func<esyunr, Image> fallback = _ => null;
            var lookup = new Dictionary<string, Func<esyunr, Image>>
            {
                {
                    esyylf.vnctqi(16334), gsgnka
                },
                {
                    esyylf.vnctqi(16382), ImageFromEncodedData
                },
                {
                    esyylf.vnctqi(16353), ImageFromRawData
                }
            };

            string filterName = null;
            // lakhin accepts a single name and lakhij an array; a value of any other kind leaves
            // filterName null and ends in the null fallback.
            var filter = stream.wgbjki[esyylf.vnctqi(16278)];
            if (esypnc.lakhin(filter))
                filterName = ((esyuob) filter).udmbtz;
            else if (esypnc.lakhij(filter))
                return gsgnkj(DecodeFilterChain(stream));

            // Null is replaced by an empty string because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key.
            var filterExists = lookup.ContainsKey(filterName ?? string.Empty);
            return (filterExists ? lookup[filterName] : fallback)(stream);
        }

        /// <summary>
        /// Mirrors gsgnkj but returns bytes, choosing ReadTiffScanlines, GetEncodedData or
        /// GetPixelData by filter name. It returns null when the stream fails gsgnki or the name is
        /// unknown, and dispatches again after DecodeFilterChain for a filter array.
        /// </summary>
        public static byte[] gsgnkk(
            this esyunr stream)
        {
            var isImage = gsgnki(stream);
            if (!isImage)
                return null;

            Func<esyunr, byte[]> fallback = _ => null;
            var lookup = new Dictionary<string, Func<esyunr, byte[]>>
            {
                {
                    esyylf.vnctqi(16262), ReadTiffScanlines
                },
                {
                    esyylf.vnctqi(16310), GetEncodedData
                },
                {
                    esyylf.vnctqi(16313), GetPixelData
                }
            };

            string filterName = null;
            var filter = stream.wgbjki[esyylf.vnctqi(16286)];
            if (esypnc.lakhin(filter))
                filterName = ((esyuob) filter).udmbtz;
            else if (esypnc.lakhij(filter))
                return gsgnkk(DecodeFilterChain(stream));

            var filterExists = lookup.ContainsKey(filterName ?? string.Empty);
            return (filterExists ? lookup[filterName] : fallback)(stream);
        }

        #endregion

        #region Nested type: ImageInfo

        /// <summary>
        /// Holds an image stream's width, height, bits per component, length and color space, all
        /// read once in the constructor. The setters are public, but the code here only reads the
        /// values.
        /// </summary>
        private class ImageInfo
        {
            #region Instance Fields

            private int length;

            private int height;

            private int width;

            private int bitsPerComponent;

            private ImageColorSpace colorSpace;

            #endregion

            #region Properties

            public int Length
            {
                get { return length; }
                set { length = value; }
            }

            public int Height
            {
                get { return height; }
                set { height = value; }
            }

            public int Width
            {
                get { return width; }
                set { width = value; }
            }

            public int BitsPerComponent
            {
                get { return bitsPerComponent; }
                set { bitsPerComponent = value; }
            }

            public ImageColorSpace ColorSpace
            {
                get { return colorSpace; }
                set { colorSpace = value; }
            }

            #endregion

            #region Constructors and Destructors

            public ImageInfo(
                esyunr stream)
            {
                Load(stream);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Validates first: a null stream throws ArgumentNullException and a stream failing
            /// gsgnki throws ArgumentException, so every new ImageInfo applies that check. Integer
            /// entries are read with vwepuk. Without a color space entry, the image is treated as
            /// DeviceRgb.
            /// </summary>
            private void Load(
                esyunr stream)
            {
                if (stream == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(16302), esyylf.vnctqi(16209));
                var isImage = gsgnki(stream);
                if (!isImage)
                    throw new ArgumentException(
                        esyylf.vnctqi(16147), esyylf.vnctqi(16302));
                Height = stream.wgbjki.vwepuk(esyylf.vnctqi(16169));
                Width = stream.wgbjki.vwepuk(esyylf.vnctqi(15569));
                BitsPerComponent = stream.wgbjki.vwepuk(esyylf.vnctqi(15576));
                Length = stream.wgbjki.vwepuk(esyylf.vnctqi(15614));
                esyuny colorSpaceObject = null;
                if (stream.wgbjki.TryGetValue(esyylf.vnctqi(15562), out colorSpaceObject))
                    ColorSpace = ColorSpaceFactory.Create(colorSpaceObject);
                else
                    ColorSpace = new DeviceRgbColorSpace();
            }

            /// <summary>
            /// Formats the width, height and bits per component, plus a color-table description
            /// only for IndexedColorSpace. IccIndexedColorSpace does not derive from
            /// IndexedColorSpace, so it gets null in that slot.
            /// </summary>
            public override string ToString()
            {
                // Held as a delegate so that the table strings are built only when the conditional
                // takes the indexed branch.
                Func<IEnumerable<string>> getColorTable = GetColorTableEntries;

                var format = esyylf.vnctqi(15590);
                var values = new object[]
                {
                    Width, Height, BitsPerComponent, ColorSpace is IndexedColorSpace
                        ? string.Format(
                            esyylf.vnctqi(15506),
                            ((IndexedColorSpaceBase) ColorSpace).ColorCount,
                            string.Join(esyylf.vnctqi(15502), getColorTable()))
                        : null
                };

                return string.Format(format, values);
            }

            /// <summary>
            /// Produces one formatted string per palette color, carrying its position and its A, R,
            /// G and B values.
            /// </summary>
            private IEnumerable<string> GetColorTableEntries()
            {
                var table = ((IndexedColorSpace) ColorSpace).Colors;
                return table.Select((color, index) =>
                    string.Format(
                        esyylf.vnctqi(15497), index, color.A,
                        color.R, color.G, color.B));
            }

            #endregion
        }

        #endregion

        #region Nested type: CcittFaxParameters

        /// <summary>
        /// Holds decoding settings read from a parameter dictionary. The defaults are Columns =
        /// esyylg.vnctql(28) and EndOfBlock true, with every other value at its type default.
        /// </summary>
        private class CcittFaxParameters
        {
            #region Constants

            private const string KKey = "/K";

            private const string EndOfLineKey = "/EndOfLine";

            private const string EncodedByteAlignKey = "/EncodedByteAlign";

            private const string ColumnsKey = "/Columns";

            private const string RowsKey = "/Rows";

            private const string EndOfBlockKey = "/EndOfBlock";

            private const string BlackIs1Key = "/BlackIs1";

            private const string DamagedRowsBeforeErrorKey = "/DamagedRowsBeforeError";

            #endregion

            #region Instance Fields

            private int columns;

            private bool endOfBlock;

            private int k;

            private bool endOfLine;

            private bool encodedByteAlign;

            private int rows;

            private bool blackIs1;

            private int damagedRowsBeforeError;

            #endregion

            #region Properties

            public int K
            {
                get { return k; }
                set { k = value; }
            }

            public bool EndOfLine
            {
                get { return endOfLine; }
                set { endOfLine = value; }
            }

            public bool EncodedByteAlign
            {
                get { return encodedByteAlign; }
                set { encodedByteAlign = value; }
            }

            public int Columns
            {
                get { return columns; }
                set { columns = value; }
            }

            public int Rows
            {
                get { return rows; }
                set { rows = value; }
            }

            public bool EndOfBlock
            {
                get { return endOfBlock; }
                set { endOfBlock = value; }
            }

            public bool BlackIs1
            {
                get { return blackIs1; }
                set { blackIs1 = value; }
            }

            public int DamagedRowsBeforeError
            {
                get { return damagedRowsBeforeError; }
                set { damagedRowsBeforeError = value; }
            }

            #endregion

            #region Constructors and Destructors

            public CcittFaxParameters()
            {
                columns = esyylg.vnctql(28);
                endOfBlock = true;
            }

            /// <summary>
            /// Overrides only the keys present in the dictionary; a null dictionary keeps every
            /// default.
            /// </summary>
            public CcittFaxParameters(
                esyunr parameters)
                : this()
            {
                if (parameters == null)
                    return;
                // Each key is read only after ContainsKey succeeds, so absent keys never reach
                // vwepuk or vwepug.
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15531)))
                    K = parameters.wgbjki.vwepuk(esyylf.vnctqi(15531));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15446)))
                    EndOfLine = parameters.wgbjki.vwepug(esyylf.vnctqi(15446));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15449)))
                    EncodedByteAlign = parameters.wgbjki.vwepug(esyylf.vnctqi(15449));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15435)))
                    Columns = parameters.wgbjki.vwepuk(esyylf.vnctqi(15435));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15484)))
                    Rows = parameters.wgbjki.vwepuk(esyylf.vnctqi(15484));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15482)))
                    EndOfBlock = parameters.wgbjki.vwepug(esyylf.vnctqi(15482));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15470)))
                    BlackIs1 = parameters.wgbjki.vwepug(esyylf.vnctqi(15470));
                if (parameters.wgbjki.ContainsKey(esyylf.vnctqi(15376)))
                    DamagedRowsBeforeError = parameters.wgbjki.vwepuk(esyylf.vnctqi(15376));
            }

            #endregion
        }

        #endregion

        #region Nested type: ImageColorSpace

        /// <summary>
        /// Base of the color space kinds; every flag is false here, and subclasses turn on the
        /// flags that apply. DeviceRgb and DeviceGray set IsDeviceBased, and IndexedColorSpace sets
        /// IsIndexed and IsDeviceBased. IccIndexedColorSpace sets IsIndexed and IsIccBased,
        /// IccBased sets IsIccBased, CalRgb sets IsCalRgb and Other sets IsOther.
        /// </summary>
        private abstract class ImageColorSpace
        {
            #region Public Properties

            public virtual bool IsOther => false;

            public virtual bool IsDeviceBased => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool IsCalRgb => false;

            #endregion
        }

        #endregion

        #region Nested type: IndexedColorSpaceBase

        /// <summary>
        /// Stores the highest palette index and reports ColorCount as that index plus one. It also
        /// holds the palette helpers and the byte readers for a lookup table given as an array, a
        /// reference or a text value.
        /// </summary>
        private abstract class IndexedColorSpaceBase : ImageColorSpace
        {
            #region Instance Fields

            private int colorCount;

            #endregion

            #region Constructors and Destructors

            protected IndexedColorSpaceBase(
                int highestIndex)
            {
                ColorCount = highestIndex;
            }

            #endregion

            #region Static Methods

            /// <summary>
            /// Constructs ColorPalette through Activator.CreateInstance, using the binding flags
            /// from esyylg.vnctql(30) and count as the only argument. The result is a palette with
            /// count entries.
            /// </summary>
            public static ColorPalette CreatePalette(
                int count)
            {
                return (ColorPalette) Activator.CreateInstance(
                    typeof(ColorPalette),
                    (BindingFlags) esyylg.vnctql(30), null,
                    new object[]
                    {
                        count
                    }, CultureInfo.InvariantCulture);
            }

            public static ColorPalette FromColors(
                params Color[] colors)
            {
                return FromColorSequence(colors);
            }

            /// <summary>
            /// Counts the colors first to size the palette, then fills it in parallel. Each
            /// iteration writes only its own index, so the palette keeps the sequence order. The
            /// sequence is enumerated twice.
            /// </summary>
            public static ColorPalette FromColorSequence(
                IEnumerable<Color> colors)
            {
                var palette = CreatePalette(colors.Count());
                Parallel.ForEach(
                    colors,
                    (color, state, index) => palette.Entries[index] = color);
                return palette;
            }

            #endregion

            public abstract ColorPalette GetPalette();

            protected virtual ColorPalette CreateEmptyPalette()
            {
                return CreatePalette(ColorCount);
            }

            /// <summary>
            /// Dispatches on the value's kind with esypnc's checks: lakhij goes to the array
            /// reader, lakhis to the reference reader and lakhit to the text reader. Anything else
            /// throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> GetBytes(
                esyuny value)
            {
                if (esypnc.lakhij(value))
                    return GetBytes(value as esyunk);
                if (esypnc.lakhis(value))
                    return GetBytes(value as esyuss);
                if (esypnc.lakhit(value))
                    return GetBytes(value as esyuos);
                throw new ArgumentException(
                    esyylf.vnctqi(15368), esyylf.vnctqi(15833));
            }

            protected virtual IEnumerable<byte> GetBytes(
                esyunk array)
            {
                if (array == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(15798), esyylf.vnctqi(15804));
                // Items that are not esyunw become 0, so the table keeps its length and the
                // positions of the other bytes.
                foreach (var item in array.bheugz)
                {
                    var number = item as esyunw;
                    if (number == null)
                        yield return 0;
                    else
                        yield return Convert.ToByte(number.ftprvx);
                }
            }

            protected virtual IEnumerable<byte> GetBytes(
                esyuss reference)
            {
                if (reference == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(15814), esyylf.vnctqi(15816));
                // A reference that does not resolve to an esyunr yields an empty table rather than
                // an error.
                var stream = reference.bvpjem as esyunr;
                if (stream == null)
                    return new byte[0];
                return stream.wgbjkj.tylerm;
            }

            protected virtual IEnumerable<byte> GetBytes(
                esyuos text)
            {
                if (text == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(15854), esyylf.vnctqi(15760));
                // Each character is cast to byte, keeping its low eight bits; for example, 'A'
                // gives 65.
                return text.kvbwmd.Select(c => (byte)c).ToArray();
            }

            #region Public Properties

            /// <summary>
            /// Stored as the highest index but reported as a count; a highestIndex of 255 reports
            /// 256 colors.
            /// </summary>
            public int ColorCount
            {
                get => colorCount + 1;
                private set => colorCount = value;
            }

            public override bool IsIndexed => true;

            #endregion
        }

        #endregion

        #region Nested type: IndexedColorSpace

        /// <summary>
        /// Palette built from a lookup of three bytes per color, read through the base class's
        /// GetBytes and cached in colors on first use.
        /// </summary>
        private class IndexedColorSpace : IndexedColorSpaceBase
        {
            #region Instance Fields

            private readonly esyuny lookup;

            protected Color[] colors;

            #endregion

            #region Constructors and Destructors

            public IndexedColorSpace(
                esyuny lookup, int highestIndex)
                : base(highestIndex)
            {
                if (lookup == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(15710), esyylf.vnctqi(15681));
                this.lookup = lookup;
            }

            #endregion

            /// <summary>
            /// Reads ColorCount triples as R, G and B. For example, with highestIndex 1 there are
            /// two colors, and the second comes from bytes 3, 4 and 5. A lookup shorter than 3 ×
            /// ColorCount bytes throws IndexOutOfRangeException when the colors are enumerated.
            /// </summary>
            protected virtual IEnumerable<Color> GetColors()
            {
                var componentCount = 3;
                var bytes = GetBytes(lookup).ToArray();
                var count = ColorCount;
                for (var index = 0; index < count; index++)
                    yield return Color.FromArgb(
                        bytes[index * componentCount],
                        bytes[index * componentCount + 1],
                        bytes[index * componentCount + 2]);
            }

            /// <summary>
            /// Sizes an empty palette from ColorCount and copies Colors into it in order.
            /// </summary>
            public override ColorPalette GetPalette()
            {
                var palette = CreateEmptyPalette();
                var colorCount = Colors.Length;
                for (var index = 0; index < colorCount; index++)
                    palette.Entries[index] = Colors[index];
                return palette;
            }

            #region Public Properties

            public override bool IsDeviceBased => true;

            public virtual Color[] Colors
            {
                // The first read builds the array from GetColors and stores it; later reads return
                // that same array.
                get
                {
                    var colorTable = colors;
                    if (colorTable == null)
                        colors = colorTable = GetColors().ToArray();
                    return colorTable;
                }
            }

            #endregion
        }

        #endregion

        #region Nested type: IccBasedColorSpace

        /// <summary>
        /// Reads the profile stream at position 1 of the color space array, following a reference
        /// first. It picks a DeviceGray or DeviceRgb alternate from the profile's component count.
        /// Any other count, or a missing profile entry under esyylf.vnctqi(15627), throws
        /// NotSupportedException.
        /// </summary>
        private class IccBasedColorSpace : ImageColorSpace
        {
            #region Fields

            private ImageColorSpace alternate;

            #endregion

            #region Constructors and Destructors

            public IccBasedColorSpace(
                esyuny colorSpace)
            {
                var reference = colorSpace as esyuss;
                if (reference != null)
                    colorSpace = reference.bvpjem;
                var profile = esypnc.lakhii((colorSpace as esyunk).bheugz[1]) as esyunr;
                if (profile.wgbjki[esyylf.vnctqi(15627)] == null)
                    throw new NotSupportedException(esyylf.vnctqi(15678));
                var componentCount = profile.wgbjki.vwepuk(esyylf.vnctqi(13002));
                if (componentCount == 1)
                    alternate = new DeviceGrayColorSpace();
                else if (componentCount == 3)
                    alternate = new DeviceRgbColorSpace();
                else
                    throw new NotSupportedException(
                        string.Format(esyylf.vnctqi(13045), componentCount));
            }

            #endregion

            /// <summary>
            /// Only a gray alternate yields a palette; GetPixelFormat and ImageFromRawData treat a
            /// null result as "no palette".
            /// </summary>
            public ColorPalette GetGrayPalette(
                int bitsPerComponent)
            {
                var gray = alternate as DeviceGrayColorSpace;
                if (gray != null)
                    return gray.CreateGrayPalette(bitsPerComponent);
                return null;
            }

            #region Public Properties

            public override bool IsIccBased => true;

            #endregion
        }

        #endregion

        #region Nested type: IccIndexedColorSpace

        /// <summary>
        /// Indexed space whose base is an ICC profile. It delegates palette building to an inner
        /// IndexedColorSpace, which is created only when the profile reports three components.
        /// </summary>
        private class IccIndexedColorSpace : IndexedColorSpaceBase
        {
            #region Fields

            private readonly IndexedColorSpaceBase table;

            #endregion

            #region Constructors and Destructors

            public IccIndexedColorSpace(
                esyuny baseColorSpace, int highestIndex, esyuny lookup)
                : base(highestIndex)
            {
                var reference = baseColorSpace as esyuss;
                if (reference != null)
                    baseColorSpace = reference.bvpjem;
                var profile = esypnc.lakhii((baseColorSpace as esyunk).bheugz[1]) as esyunr;
                if (profile.wgbjki[esyylf.vnctqi(12928)] == null)
                    throw new NotSupportedException(esyylf.vnctqi(12939));
                if (profile.wgbjki.vwepuk(esyylf.vnctqi(12871)) == 3)
                    table = new IndexedColorSpace(lookup, highestIndex);
            }

            #endregion

            public override ColorPalette GetPalette()
            {
                return table.GetPalette();
            }

            #region Public Properties

            public override bool IsIccBased => true;

            #endregion
        }

        #endregion

        #region Nested type: DeviceRgbColorSpace

        /// <summary>
        /// DeviceRgb marker with no data; it is also the default when an image has no color space
        /// entry.
        /// </summary>
        private class DeviceRgbColorSpace : ImageColorSpace
        {
            #region Public Properties

            public override bool IsDeviceBased => true;

            #endregion
        }

        #endregion

        #region Nested type: DeviceGrayColorSpace

        /// <summary>
        /// Derives from DeviceRgbColorSpace, so it also reports IsDeviceBased; that is why
        /// ImageFromRawData tests for the gray type explicitly.
        /// </summary>
        private class DeviceGrayColorSpace : DeviceRgbColorSpace
        {
            #region Methods

            /// <summary>
            /// Builds an evenly stepped gray ramp. Depths above esyylg.vnctql(7) are rejected,
            /// which is the same limit GetPixelFormat's default branch tests. A depth of 1 gets two
            /// levels, and larger depths get esyylg.vnctqo(1) raised to the depth.
            /// </summary>
            public ColorPalette CreateGrayPalette(
                int bitsPerComponent)
            {
                if (bitsPerComponent > esyylg.vnctql(7))
                    throw new ArgumentException(
                        esyylf.vnctqi(12866), esyylf.vnctqi(12919));
                var levels = bitsPerComponent > 1
                    ? Convert.ToInt32(Math.Pow(esyylg.vnctqo(1), bitsPerComponent))
                    : bitsPerComponent + 1;
                var palette = IndexedColorSpaceBase.CreatePalette(levels);
                Parallel.For(0, levels, index =>
                {
                    // Each index gets tone esyylg.vnctqn(0) divided by levels − 1, times the
                    // index, floored, so the tone rises from 0 at index 0. The parallel writes
                    // each touch a separate entry.
                    var tone = (int) Math.Floor(
                        (double) (esyylg.vnctqn(0) / (levels - 1) * index));
                    palette.Entries[index] = Color.FromArgb(tone, tone, tone);
                });
                return palette;
            }

            #endregion
        }

        #endregion

        #region Nested type: OtherColorSpace

        /// <summary>
        /// Marker type that sets only IsOther.
        /// </summary>
        private class OtherColorSpace : ImageColorSpace
        {
            #region Public Properties

            public override bool IsOther => true;

            #endregion
        }

        #endregion

        #region Nested type: CalRgbColorSpace

        private partial class CalRgbColorSpace : ImageColorSpace
        {
            #region Fields

            /// <summary>
            /// Black point values, filled by ReadBlackPoint only when its key is present.
            /// </summary>
            private double[] blackPoint;

            private esyunr dictionary;

            /// <summary>
            /// Per-component exponents, one each for A, B and C, applied in AbcToXyz.
            /// </summary>
            private double[] gamma;

            /// <summary>
            /// Coefficients read as triples: matrix[0..2] scale A into X, Y and Z, matrix[3..5]
            /// scale B, and C uses the remaining entries.
            /// </summary>
            private double[] matrix;

            private double[] whitePoint;

            #endregion

            #region Methods

            /// <summary>
            /// Converts each XYZ triple to RGB with fixed 3×3 coefficients, then applies a
            /// piecewise curve. Values above esyylg.vnctqo(11) go through a scaled power minus an
            /// offset, and the rest are scaled linearly. Results are clamped to 0..1, multiplied by
            /// esyylg.vnctqo(16) and rounded to bytes, so the output is as long as the input.
            /// </summary>
            private byte[] XyzToRgb(
                double[] xyz)
            {
                var rgb = new double[xyz.Length];
                for (var index = 0; index < rgb.Length; index += 3)
                {
                    rgb[index] = xyz[index] * esyylg.vnctqo(2) +
                                 xyz[index + 1] * esyylg.vnctqo(3) +
                                 xyz[index + 2] * esyylg.vnctqo(4);
                    rgb[index + 1] = xyz[index] * esyylg.vnctqo(5) +
                                     xyz[index + 1] * esyylg.vnctqo(6) +
                                     xyz[index + 2] * esyylg.vnctqo(7);
                    rgb[index + 2] = xyz[index] * esyylg.vnctqo(8) +
                                     xyz[index + 1] * esyylg.vnctqo(9) +
                                     xyz[index + 2] * esyylg.vnctqo(10);
                }

                // Gamma correction.
                for (var index = 0; index < rgb.Length; index++)
                    if (rgb[index] > esyylg.vnctqo(11))
                        rgb[index] = esyylg.vnctqo(12) *
                                     (float) Math.Pow(rgb[index], esyylg.vnctqo(13)) -
                                     esyylg.vnctqo(14);
                    else
                        rgb[index] = rgb[index] * esyylg.vnctqo(15);

                return rgb
                    .Select(value => (byte) Math.Round(Math.Max(0.0, Math.Min(1.0, value)) * esyylg.vnctqo(16)))
                    .ToArray();
            }

            /// <summary>
            /// Divides each byte by esyylg.vnctqo(16), raises it to its component's gamma, and
            /// weights it by the matrix; X, Y and Z each sum one term per component. The input is
            /// read in triples, so its length is expected to be a multiple of three.
            /// </summary>
            private double[] AbcToXyz(
                byte[] abc)
            {
                var xyz = new double[abc.Length];
                for (var index = 0; index < xyz.Length; index += 3)
                {
                    xyz[index] =
                        matrix[0] * Math.Pow(abc[index] / esyylg.vnctqo(16), gamma[0]) +
                        matrix[3] * Math.Pow(abc[index + 1] / esyylg.vnctqo(16), gamma[1]) +
                        matrix[esyylg.vnctql(33)] * Math.Pow(abc[index + 2] / esyylg.vnctqo(16), gamma[2]);
                    xyz[index + 1] =
                        matrix[1] * Math.Pow(abc[index] / esyylg.vnctqo(16), gamma[0]) +
                        matrix[4] * Math.Pow(abc[index + 1] / esyylg.vnctqo(16), gamma[1]) +
                        matrix[esyylg.vnctql(34)] * Math.Pow(abc[index + 2] / esyylg.vnctqo(16), gamma[2]);
                    xyz[index + 2] =
                        matrix[2] * Math.Pow(abc[index] / esyylg.vnctqo(16), gamma[0]) +
                        matrix[5] * Math.Pow(abc[index + 1] / esyylg.vnctqo(16), gamma[1]) +
                        matrix[esyylg.vnctql(7)] * Math.Pow(abc[index + 2] / esyylg.vnctqo(16), gamma[2]);
                }

                return xyz;
            }

            /// <summary>
            /// Optional entry: without the key, blackPoint keeps its current contents. Values are
            /// copied by position through mugvoh.
            /// </summary>
            private void ReadBlackPoint(
                esyunr colorSpace)
            {
                if (!colorSpace.wgbjki.ContainsKey(esyylf.vnctqi(13249)))
                    return;
                var values = colorSpace.wgbjki.vwepuf(esyylf.vnctqi(13249));
                for (var index = 0; index < values.bheugz.Count; index++)
                    blackPoint[index] = values.bheugz.mugvoh(index);
            }

            /// <summary>
            /// Optional entry: without the key, gamma keeps its current contents. Values are copied
            /// by position.
            /// </summary>
            private void ReadGamma(
                esyunr colorSpace)
            {
                if (!colorSpace.wgbjki.ContainsKey(esyylf.vnctqi(13301)))
                    return;
                var values = colorSpace.wgbjki.vwepuf(esyylf.vnctqi(13301));
                for (var index = 0; index < values.bheugz.Count; index++)
                    gamma[index] = values.bheugz.mugvoh(index);
            }

            /// <summary>
            /// Optional entry: without the key, matrix keeps its current contents. Values are
            /// copied by position, in the order AbcToXyz reads them.
            /// </summary>
            private void ReadMatrix(
                esyunr colorSpace)
            {
                if (!colorSpace.wgbjki.ContainsKey(esyylf.vnctqi(13308)))
                    return;
                var values = colorSpace.wgbjki.vwepuf(esyylf.vnctqi(13308));
                for (var index = 0; index < values.bheugz.Count; index++)
                    matrix[index] = values.bheugz.mugvoh(index);
            }

            /// <summary>
            /// Unlike the other readers, this one reads its entry without a ContainsKey check and
            /// allocates a fresh three-slot array before copying.
            /// </summary>
            private void ReadWhitePoint(
                esyunr colorSpace)
            {
                var values = colorSpace.wgbjki.vwepuf(esyylf.vnctqi(13284));
                whitePoint = new double[3];
                for (var index = 0; index < values.bheugz.Count; index++)
                    whitePoint[index] = values.bheugz.mugvoh(index);
            }

            /// <summary>
            /// The conversion ImageFromRawData applies to CalRgb samples: bytes go to XYZ through
            /// the calibration arrays, then XYZ goes to gamma-corrected RGB bytes.
            /// </summary>
            public byte[] ConvertToRgb(
                byte[] encData)
            {
                var xyz = AbcToXyz(encData);
                return XyzToRgb(xyz);
            }

            #endregion

            #region Public Properties

            public override bool IsCalRgb => true;

            #endregion
        }

        #endregion

        #region Nested type: ColorSpaceFactory

        private class ColorSpaceFactory
        {
            #region Methods

            /// <summary>
            /// Finds the name that identifies a color space. A bare name is returned as is, an
            /// array yields the name of its first element, and a reference is followed to its
            /// target; null and any other kind give null. For example, an array whose first item
            /// references a name returns that name after two recursive steps.
            /// </summary>
            private static string GetName(
                esyuny value)
            {
                if (value == null)
                    return null;
                if (esypnc.lakhij(value))
                    return GetName(((esyunk) value).bheugz[0]);
                if (esypnc.lakhin(value))
                    return ((esyuob) value).udmbtz;
                if (!esypnc.lakhis(value))
                    return null;
                var reference = value as esyuss;
                if (reference != null)
                    return GetName(reference.bvpjem);
                return null;
            }

            /// <summary>
            /// Looks up a factory by the value's name. Unknown names throw a generic Exception
            /// naming the space, and one registered name throws NotImplementedException instead of
            /// building anything. The factory table is rebuilt on every call.
            /// </summary>
            public static ImageColorSpace Create(
                esyuny value)
            {
                if (value == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(13288), esyylf.vnctqi(13203));

                Func<esyuny, ImageColorSpace> unsupported = item =>
                    throw new Exception(
                        esyylf.vnctqi(13180) + GetName(item) + esyylf.vnctqi(13072));

                IDictionary<string, Func<esyuny, ImageColorSpace>> factories =
                    new Dictionary<string, Func<esyuny, ImageColorSpace>>
                    {
                        {
                            esyylf.vnctqi(13246), CreateIndexed
                        },
                        {
                            esyylf.vnctqi(13223), item => new DeviceRgbColorSpace()
                        },
                        {
                            esyylf.vnctqi(13226), item => new DeviceGrayColorSpace()
                        },
                        {
                            esyylf.vnctqi(13150), item => throw new NotImplementedException(esyylf.vnctqi(12453))
                        },
                        {
                            esyylf.vnctqi(13122), item => new IccBasedColorSpace(item)
                        },
                        {
                            esyylf.vnctqi(13172), item => new CalRgbColorSpace(item)
                        }
                    };

                var name = GetName(value);
                return (factories.ContainsKey(name) ? factories[name] : unsupported)(value);
            }

            /// <summary>
            /// Expects an array, given directly or after esypnc.lakhii resolution, with the base
            /// space at element 1, the highest index at element 2 and the lookup at element 3. The
            /// base name chooses IndexedColorSpace or IccIndexedColorSpace; any other base throws
            /// NotImplementedException naming it.
            /// </summary>
            private static ImageColorSpace CreateIndexed(
                esyuny value)
            {
                if (value == null)
                    throw new ArgumentNullException(
                        esyylf.vnctqi(13056), esyylf.vnctqi(13058));
                var array = value as esyunk ?? esypnc.lakhii(value) as esyunk;
                if (array == null)
                    throw new ArgumentException(
                        esyylf.vnctqi(13056), esyylf.vnctqi(13097));
                var baseColorSpace = esypnc.lakhii(array.bheugz[1]);
                var highestIndex = array.bheugz.mugvod(2);
                var lookup = array.bheugz[3];
                if (GetName(baseColorSpace) == esyylf.vnctqi(12539))
                    return new IndexedColorSpace(lookup, highestIndex);
                if (GetName(baseColorSpace) == esyylf.vnctqi(12526))
                    return new IccIndexedColorSpace(baseColorSpace, highestIndex, lookup);
                throw new NotImplementedException(
                    esyylf.vnctqi(12432) + GetName(baseColorSpace) + esyylf.vnctqi(12425));
            }

            #endregion
        }

        #endregion
    }
}

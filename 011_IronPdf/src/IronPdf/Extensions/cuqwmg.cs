/*
 * Turns PDF image XObject dictionaries into System.Drawing images or into raw pixel bytes. aylqqs
 * and aylqqt first check the dictionary with aylqqr, then pick a decoder by the /Filter name;
 * SplitFilters first collapses a filter array to one name by pre-decoding ASCII85 stages. The fax
 * paths wrap the stream bytes in a minimal one-strip TIFF and read it back scanline by scanline,
 * while DecodeEncodedImage hands the bytes straight to Image.FromStream. ImageInfo and
 * FaxParameters read dimensions and decode parameters, and ColorSpaceFactory builds the
 * ColorSpaceBase objects that choose pixel formats and palettes. Each call builds its own lookup
 * tables, so calls share no state.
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
    internal static partial class cuqwmg
    {
        /// <summary>
        /// Header size is the 8-byte TIFF header, the 2-byte entry count, 11 entries of 12 bytes
        /// and the 4-byte next-directory offset: 8 + 2 + 132 + 4 = 146. The strip data therefore
        /// starts at this offset.
        /// </summary>
        private const int TiffHeaderLength = 146;

        /// <summary>
        /// Swaps the first and third byte of every 3-byte group in place and returns the same
        /// array, so {1,2,3,4,5,6} becomes {3,2,1,6,5,4}; null gives null. If the length is not a
        /// multiple of 3, the last partial group indexes past the end and throws.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            for (int i = 0; i < data.Length; i += 3)
            {
                byte c;
                c = data[i];
                data[i] = data[i + 2];
                data[i + 2] = c;
            }
            return data;
        }

        /// <summary>
        /// Passes every entry of dictionary.rwctds to writer, with each key wrapped in a new
        /// curbhs; a null dictionary does nothing.
        /// </summary>
        private static void DumpEntries(this curbhi dictionary, Action<curbhs, curbhp> writer = null)
        {
            if (dictionary == null)
            {
                return;
            }
            if (writer == null)
            {
                // The default writer formats "key:<tab>value" and passes it with
                // ConsoleColor.DarkYellow to curadt.fkinoc.
                writer = (key, value) => curadt.fkinoc(string.Format("{0}:\t{1}", key, value), ConsoleColor.DarkYellow);
            }
            foreach (var entry in dictionary.rwctds)
            {
                writer.Invoke(new curbhs(entry.Key), entry.Value);
            }
        }

        /// <summary>
        /// Chooses a GDI+ pixel format from bits per component; colorSpace only matters at depth 8,
        /// where gray stays indexed and anything else becomes 24-bit RGB.
        /// </summary>
        private static PixelFormat GetPixelFormat(ColorSpaceBase colorSpace, int bitDepth, bool singleComponent = false)
        {
            switch (bitDepth)
            {
                case 1:
                    return PixelFormat.Format1bppIndexed;
                // GDI+ has no 2-bit format, so 2-bit samples use the 4-bit indexed format, whose
                // 16 palette slots easily hold the 4 possible values.
                case 2:
                    return PixelFormat.Format4bppIndexed;
                case 4:
                    if (singleComponent)
                    {
                        return PixelFormat.Format4bppIndexed;
                    }
                    // A 4-bit image with several components leaves the switch and reaches the
                    // exception below, as does every depth other than 1, 2, 4 or 8.
                    break;
                case 8:
                    if (singleComponent)
                    {
                        return PixelFormat.Format8bppIndexed;
                    }
                    // GrayColorSpace derives from RgbColorSpace, so gray has to be tested by type
                    // here; an IsRgb test would also match gray.
                    if (colorSpace is GrayColorSpace)
                    {
                        return PixelFormat.Format8bppIndexed;
                    }
                    return PixelFormat.Format24bppRgb;
            }
            throw new ArgumentException(string.Format("Unsupported BitDepth: {0}", bitDepth), "bitDepth");
        }

        /// <summary>
        /// Builds a complete single-image, single-strip TIFF around fax-coded bytes so a TIFF
        /// reader can decode them. A negative k selects Group 4 (compression 4); zero or positive
        /// selects Group 3 (compression 3), and only a positive k sets the 2-D coding bit in the
        /// Group 3 options.
        /// </summary>
        private static byte[] WrapInTiff(ImageInfo info, byte[] data, int k)
        {
            byte[] buffer;
            // The capacity equals exactly what gets written (146 header bytes plus the data), so
            // GetBuffer below returns an array without trailing slack.
            using (MemoryStream stream = new MemoryStream(TiffHeaderLength + data.Length))
            {
                // The byte-order mark "II" or "MM" is chosen to match the machine, because
                // BitConverter writes every later value in machine byte order.
                stream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4d4d)), 0, 2);
                // TIFF magic number 42, followed by offset 8 of the first directory, which starts
                // right after this 8-byte header.
                stream.Write(BitConverter.GetBytes(42u), 0, 2);
                stream.Write(BitConverter.GetBytes(8u), 0, 4);
                // Entry count; it must equal the number of WriteTiffEntry calls below and agree
                // with the 146 in TiffHeaderLength.
                stream.Write(BitConverter.GetBytes(11u), 0, 2);
                WriteTiffEntry(stream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
                WriteTiffEntry(stream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)info.Width);
                WriteTiffEntry(stream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)info.Height);
                WriteTiffEntry(stream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)info.BitDepth);
                WriteTiffEntry(stream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? 4 : 3));
                // Photometric 0 is WhiteIsZero, and there is one sample per pixel, matching the
                // bilevel fax data.
                WriteTiffEntry(stream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, 0);
                // The single strip starts right after the directory and holds the whole image,
                // because RowsPerStrip equals the height and the byte count equals data.Length.
                WriteTiffEntry(stream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, TiffHeaderLength);
                WriteTiffEntry(stream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
                WriteTiffEntry(stream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)info.Height);
                WriteTiffEntry(stream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)data.Length);
                WriteTiffEntry(stream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));
                // A next-directory offset of 0 ends the directory chain, so the file holds exactly
                // one image.
                stream.Write(BitConverter.GetBytes(0u), 0, 4);
                stream.Write(data, 0, data.Length);
                // The buffer is taken before the using block disposes the stream; GetBuffer is
                // usable here only because the capacity was set to the exact length.
                buffer = stream.GetBuffer();
            }
            return buffer;
        }

        /// <summary>
        /// Creates an indexed bitmap whose two-entry palette follows /BlackIs1, wraps the stream
        /// bytes in a TIFF and reads it back row by row through cuqxjk. If cuqxjk.wbxwnp yields
        /// null, null is returned instead of the bitmap.
        /// </summary>
        private static Image DecodeFaxImage(curbhi dictionary)
        {
            var info = new ImageInfo(dictionary);
            // With singleComponent set, depth 1 gives 1bpp indexed and depth 8 gives 8bpp indexed,
            // whatever the color space.
            PixelFormat pixelFormat = GetPixelFormat(info.ColorSpace, info.BitDepth, true);
            Bitmap bitmap = new Bitmap(info.Width, info.Height, pixelFormat);
            // /DecodeParms is resolved through cuqwmi.wjlwwj; if the result is not a curbhi,
            // FaxParameters receives null and keeps its defaults.
            FaxParameters parameters = new FaxParameters(cuqwmi.wjlwwj(dictionary.rwctds["/DecodeParms"]) as curbhi);
            // With BlackIs1, palette index 0 is black and 1 is white; otherwise the order is
            // reversed.
            if (parameters.BlackIs1)
            {
                Color[] colors = new Color[2];
                colors[0] = Color.Black;
                colors[1] = Color.White;
                bitmap.Palette = jcvttk.PaletteFrom(colors);
            }
            else
            {
                Color[] colors = new Color[2];
                colors[0] = Color.White;
                colors[1] = Color.Black;
                bitmap.Palette = jcvttk.PaletteFrom(colors);
            }

            using (var memoryStream = new MemoryStream(WrapInTiff(info, dictionary.rwctdt.fsxsjq, parameters.K)))
            using (cuqxjk tiff = cuqxjk.wbxwnp("in-memory", "r", memoryStream, new cuqxjs()))
            {
                if (tiff == null)
                {
                    return null;
                }
                // One buffer of tiff.wbxwoj() bytes is reused for every row.
                byte[] scanline = new byte[tiff.wbxwoj()];
                for (int row = 0; row < info.Height; row++)
                {
                    tiff.wbxwqf(scanline, row);
                    Rectangle rectangle = new Rectangle(0, row, info.Width, 1);
                    // Only one row is locked per pass, and the lock format is always
                    // Format1bppIndexed, so rows are copied as packed 1-bit data.
                    BitmapData bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                    // Stride is negative for bottom-up bitmaps, hence Math.Abs. Copying the
                    // smaller length stays inside both buffers: width 100 needs 13 bytes of
                    // pixels, but the stride is padded to 16.
                    Marshal.Copy(scanline, 0, bitmapData.Scan0, Math.Min(scanline.Length, Math.Abs(bitmapData.Stride)));
                    bitmap.UnlockBits(bitmapData);
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Lets GDI+ detect and decode the stored bytes. The MemoryStream is left open because
        /// Image.FromStream needs its stream for the whole life of the image.
        /// </summary>
        private static Image DecodeEncodedImage(curbhi dictionary)
        {
            return Image.FromStream(new MemoryStream(dictionary.rwctdt.fsxsjq));
        }

        /// <summary>
        /// Collapses a /Filter array to a single filter by running every stage but the last here,
        /// so the caller can dispatch on one name.
        /// </summary>
        private static curbhi SplitFilters(curbhi dictionary)
        {
            var decoders = new Dictionary<string, Func<byte[], byte[]>>()
            {
                {"/ASCII85Decode", data => new curbkm().vgwjqg(data)}
            };
            // Keeps only the array items that cuqwmi.wjlwwo accepts and reads each one's pxauuy as
            // the filter name; any other item is dropped without notice.
            List<string> filters = ((curbhb)dictionary.rwctds["/Filter"]).mjrmjf.Where(x => cuqwmi.wjlwwo(x)).Select(x => ((curbhs)x).pxauuy).ToList();

            // With one filter there is nothing to pre-decode: the copy from golfdo gets the bare
            // name as /Filter and keeps its stream bytes.
            if (filters.Count == 1)
            {
                curbhi single = dictionary.golfdo();
                single.rwctds["/Filter"] = new curbhs(filters[0]);
                return single;
            }

            // Every filter except the last is applied in order. For example, ["/ASCII85Decode",
            // "/DCTDecode"] decodes the ASCII85 layer here and leaves "/DCTDecode" for the caller.
            byte[] decoded = dictionary.rwctdt.fsxsjq;
            for (int i = 0; i < filters.Count - 1; i++)
            {
                // Any earlier stage other than /ASCII85Decode stops the whole conversion with a
                // NotSupportedException that lists the full chain.
                if (!decoders.ContainsKey(filters[i]))
                {
                    throw new NotSupportedException(string.Concat(new string[] {
                        "PDF File Decoder cannot decode a stream with multiple filters! ",
                        string.Join(", ", filters),
                        " Unsupported filter: ",
                        filters[i],
                        " If you need assistance please contact IronPDF support and ask for IronPdf.JpegConverter!"
                    }));
                }

                decoded = decoders[filters[i]](decoded);
            }

            // The result carries the last filter name and every original entry except /W (compared
            // case-insensitively), and golfdp attaches the pre-decoded bytes. If no names are
            // left, the loop does nothing and filters.Last() throws InvalidOperationException.
            curbhi result = new curbhi();
            result.rwctds.Add("/Filter", new curbhs(filters.Last()));
            foreach (var entry in dictionary.rwctds.Where(k => !string.Equals(k.Key, "/W", StringComparison.OrdinalIgnoreCase)))
            {
                result.rwctds.Add(entry.Key, entry.Value);
            }

            result.golfdp(decoded);
            return result;
        }

        /// <summary>
        /// Runs the same TIFF round trip as DecodeFaxImage but joins the rows into one buffer, with
        /// row r at offset r × scanline size. For example, 3 rows of 216 bytes give 648 bytes, with
        /// row 2 starting at 432.
        /// </summary>
        private static byte[] DecodeFaxBytes(curbhi dictionary)
        {
            var info = new ImageInfo(dictionary);
            FaxParameters parameters = new FaxParameters(cuqwmi.wjlwwj(dictionary.rwctds["/DecodeParms"]) as curbhi);
            using (var memoryStream = new MemoryStream(WrapInTiff(info, dictionary.rwctdt.fsxsjq, parameters.K)))
            using (cuqxjk tiff = cuqxjk.wbxwnp("in-memory", "r", memoryStream, new cuqxjs()))
            {
                int scanlineSize = tiff.wbxwoj();
                byte[] result = new byte[scanlineSize * info.Height];
                byte[] scanline = new byte[scanlineSize];
                for (int row = 0; row < info.Height; row++)
                {
                    tiff.wbxwqf(scanline, row);
                    Array.Copy(scanline, 0, result, scanlineSize * row, scanlineSize);
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the stream bytes as stored, without decoding them.
        /// </summary>
        private static byte[] GetRawBytes(curbhi dictionary)
        {
            return dictionary.rwctdt.fsxsjq;
        }

        /// <summary>
        /// Writes one 12-byte directory entry: a 2-byte tag, a 2-byte type, a 4-byte count and a
        /// 4-byte value, all in machine byte order. Only the low two bytes of the tag and the type
        /// are kept, and a null stream writes nothing.
        /// </summary>
        private static void WriteTiffEntry(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
        {
            if (stream == null)
            {
                return;
            }
            stream.Write(BitConverter.GetBytes((uint)(int)tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint)(short)type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// True only when heehux reads /Type as /XObject and /Subtype as /Image; null gives false.
        /// Both public converters and ImageInfo call this check first.
        /// </summary>
        public static bool aylqqr(this curbhi dictionary)
        {
            if (dictionary == null)
            {
                return false;
            }
            if (dictionary.rwctds.heehux("/Type") == "/XObject")
            {
                return dictionary.rwctds.heehux("/Subtype") == "/Image";
            }

            return false;
        }

        /// <summary>
        /// Decodes an image XObject to an Image by its /Filter; a dictionary that is not an image
        /// gives null.
        /// </summary>
        public static Image aylqqs(this curbhi dictionary)
        {
            if (!aylqqr(dictionary))
            {
                return null;
            }

            // Filters without a decoder reach this fallback, so an unknown or absent filter yields
            // null instead of throwing.
            Func<curbhi, Image> fallback = image => null;
            // Keys are matched with the default comparer, which is ordinal and case-sensitive, so
            // the exact spelling of each name decides the match.
            var decoders = new Dictionary<string, Func<curbhi, Image>>()
            {
                {"/DCTDecode", DecodeFaxImage},
                {"/JPXDecode", DecodeEncodedImage},
                {"/CCITTFAXDecode", aylqql}
            };
            string filterName = null;
            curbhp filter = dictionary.rwctds["/Filter"];

            // A single name is looked up directly. An array is collapsed by SplitFilters and
            // handled in one recursive call, and any other value leaves filterName null.
            if (cuqwmi.wjlwwo(filter))
            {
                filterName = ((curbhs)filter).pxauuy;
            }
            else if (cuqwmi.wjlwwk(filter))
            {
                return aylqqs(SplitFilters(dictionary));
            }

            // A null filterName becomes the empty string only for ContainsKey; that is never a
            // key, so the fallback runs.
            return decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName](dictionary) : fallback(dictionary);
        }

        /// <summary>
        /// Follows the same dispatch as aylqqs but returns bytes, using its own table of decoders.
        /// </summary>
        public static byte[] aylqqt(this curbhi dictionary)
        {
            if (!aylqqr(dictionary))
            {
                return null;
            }

            // Unmatched or absent filters return null here as well.
            Func<curbhi, byte[]> fallback = image => null;
            var decoders = new Dictionary<string, Func<curbhi, byte[]>>()
            {
                {"/FlateDecode", DecodeFaxBytes},
                {"/DCTDecode", GetRawBytes},
                {"/CCITTFaxDecode", aylqqp}
            };
            string filterName = null;
            curbhp filter = dictionary.rwctds["/Filter"];

            if (cuqwmi.wjlwwo(filter))
            {
                filterName = ((curbhs)filter).pxauuy;
            }
            else if (cuqwmi.wjlwwk(filter))
            {
                return aylqqt(SplitFilters(dictionary));
            }

            return decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName](dictionary) : fallback(dictionary);
        }

        /// <summary>
        /// Reads the width, height, bits per component, /N and color space of an image dictionary
        /// once, at construction; the properties can be changed afterwards.
        /// </summary>
        private class ImageInfo
        {
            private int components;
            private int height;
            private int width;
            private int bitDepth;
            private ColorSpaceBase colorSpace;

            public int Components
            {
                get
                {
                    return components;
                }
                set
                {
                    components = value;
                }
            }

            public int Height
            {
                get
                {
                    return height;
                }
                set
                {
                    height = value;
                }
            }

            public int Width
            {
                get
                {
                    return width;
                }
                set
                {
                    width = value;
                }
            }

            public int BitDepth
            {
                get
                {
                    return bitDepth;
                }
                set
                {
                    bitDepth = value;
                }
            }

            public ColorSpaceBase ColorSpace
            {
                get
                {
                    return colorSpace;
                }
                set
                {
                    colorSpace = value;
                }
            }

            public ImageInfo(curbhi dictionary)
            {
                Parse(dictionary);
            }

            /// <summary>
            /// Throws ArgumentNullException for null and ArgumentException for a dictionary that
            /// aylqqr rejects, then reads the numbers through heehum.
            /// </summary>
            private void Parse(curbhi dictionary)
            {
                if (dictionary == null)
                {
                    throw new ArgumentNullException("dictionary", "Invalid Image Dictionary structure!");
                }
                if (!aylqqr(dictionary))
                {
                    throw new ArgumentException("Invalid Image Dictionary structure!", "dictionary");
                }

                Height = dictionary.rwctds.heehum("/Height");
                Width = dictionary.rwctds.heehum("/Width");
                BitDepth = dictionary.rwctds.heehum("/BitsPerComponent");
                Components = dictionary.rwctds.heehum("/N");

                // An absent /ColorSpace defaults to RgbColorSpace. A present one goes through
                // ColorSpaceFactory.Create, which throws for names it does not support.
                curbhp value = null;
                if (dictionary.rwctds.TryGetValue("/ColorSpace", out value))
                {
                    ColorSpace = ColorSpaceFactory.Create(value);
                    return;
                }

                ColorSpace = new RgbColorSpace();
            }

            /// <summary>
            /// The color-space slot is filled only for LookupColorSpace, for example "Width: 10,
            /// Height: 5, BitDepth: 8, ColorSpace: 2 { [#0: { A: 255, R: 0, G: 0, B: 0 }, ...] }".
            /// For any other space, string.Format turns the null into an empty string.
            /// </summary>
            public override string ToString()
            {
                Func<IEnumerable<string>> describeColors = DescribeColors;
                string format = "Width: {0}, Height: {1}, BitDepth: {2}, ColorSpace: {3}";
                object[] values = new object[4];
                values[0] = Width;
                values[1] = Height;
                values[2] = BitDepth;
                values[3] = ColorSpace is LookupColorSpace ? string.Format("{0} {{ [{1}] }}", ((jcvttk)ColorSpace).ColorCount, string.Join(", ", describeColors())) : null;
                return string.Format(format, values);
            }

            /// <summary>
            /// Produces one string per palette color with its index and ARGB values; reading Colors
            /// loads and caches the table the first time.
            /// </summary>
            private IEnumerable<string> DescribeColors()
            {
                return ((LookupColorSpace)ColorSpace).Colors.Select((color, index) => string.Format("#{0}: {{ A: {1}, R: {2}, G: {3}, B: {4} }}", index, color.A, color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Holds CCITT fax decode parameters, starting from defaults that only entries present in
        /// the parameter dictionary override.
        /// </summary>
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
            private int columns;
            private bool endOfBlock;
            private int k;
            private bool endOfLine;
            private bool encodedByteAlign;
            private int rows;
            private bool blackIs1;
            private int damagedRowsBeforeError;

            public int K
            {
                get
                {
                    return k;
                }
                set
                {
                    k = value;
                }
            }

            public bool EndOfLine
            {
                get
                {
                    return endOfLine;
                }
                set
                {
                    endOfLine = value;
                }
            }

            public bool EncodedByteAlign
            {
                get
                {
                    return encodedByteAlign;
                }
                set
                {
                    encodedByteAlign = value;
                }
            }

            public int Columns
            {
                get
                {
                    return columns;
                }
                set
                {
                    columns = value;
                }
            }

            public int Rows
            {
                get
                {
                    return rows;
                }
                set
                {
                    rows = value;
                }
            }

            public bool EndOfBlock
            {
                get
                {
                    return endOfBlock;
                }
                set
                {
                    endOfBlock = value;
                }
            }

            public bool BlackIs1
            {
                get
                {
                    return blackIs1;
                }
                set
                {
                    blackIs1 = value;
                }
            }

            public int DamagedRowsBeforeError
            {
                get
                {
                    return damagedRowsBeforeError;
                }
                set
                {
                    damagedRowsBeforeError = value;
                }
            }

            /// <summary>
            /// Defaults are Columns 1728 and EndOfBlock true; K, Rows and DamagedRowsBeforeError
            /// are 0, and the other flags are false. K = 0 takes WrapInTiff's Group 3
            /// one-dimensional path.
            /// </summary>
            public FaxParameters()
            {
                columns = 1728;
                endOfBlock = true;
            }

            /// <summary>
            /// A null dictionary keeps every default. Each key overrides its value only when
            /// present, with integers read through heehum and flags through heehui.
            /// </summary>
            public FaxParameters(curbhi parameters) : this()
            {
                if (parameters == null)
                {
                    return;
                }

                if (parameters.rwctds.ContainsKey(KeyK))
                {
                    K = parameters.rwctds.heehum(KeyK);
                }
                if (parameters.rwctds.ContainsKey(KeyEndOfLine))
                {
                    EndOfLine = parameters.rwctds.heehui(KeyEndOfLine);
                }
                if (parameters.rwctds.ContainsKey(KeyEncodedByteAlign))
                {
                    EncodedByteAlign = parameters.rwctds.heehui(KeyEncodedByteAlign);
                }
                if (parameters.rwctds.ContainsKey(KeyColumns))
                {
                    Columns = parameters.rwctds.heehum(KeyColumns);
                }
                if (parameters.rwctds.ContainsKey(KeyRows))
                {
                    Rows = parameters.rwctds.heehum(KeyRows);
                }
                if (parameters.rwctds.ContainsKey(KeyEndOfBlock))
                {
                    EndOfBlock = parameters.rwctds.heehui(KeyEndOfBlock);
                }
                if (parameters.rwctds.ContainsKey(KeyBlackIs1))
                {
                    BlackIs1 = parameters.rwctds.heehui(KeyBlackIs1);
                }
                if (parameters.rwctds.ContainsKey(KeyDamagedRowsBeforeError))
                {
                    DamagedRowsBeforeError = parameters.rwctds.heehum(KeyDamagedRowsBeforeError);
                }
            }
        }

        /// <summary>
        /// Every capability flag is false here; each subclass overrides only the flags it stands
        /// for, such as IsRgb in RgbColorSpace and HasPalette in jcvttk.
        /// </summary>
        private abstract class ColorSpaceBase
        {
            public virtual bool IsOther
            {
                get
                {
                    return false;
                }
            }

            public virtual bool IsRgb
            {
                get
                {
                    return false;
                }
            }

            public virtual bool HasPalette
            {
                get
                {
                    return false;
                }
            }

            public virtual bool HasAlternate
            {
                get
                {
                    return false;
                }
            }

            public virtual bool IsCalibrated
            {
                get
                {
                    return false;
                }
            }

            protected ColorSpaceBase()
            {
            }
        }

        private abstract partial class jcvttk : ColorSpaceBase
        {
            /// <summary>
            /// Stores the highest palette index passed to the constructor; ColorCount adds one, so
            /// maxIndex 255 gives 256 entries.
            /// </summary>
            private int maxIndex;

            public abstract ColorPalette CreatePalette();

            protected jcvttk(int maxIndex)
            {
                ColorCount = maxIndex;
            }

            /// <summary>
            /// Creates a palette with ColorCount slots for CreatePalette to fill.
            /// </summary>
            protected virtual ColorPalette CreateEmptyPalette()
            {
                return NewPalette(ColorCount);
            }

            /// <summary>
            /// Dispatches on the cuqwmi checks to the typed overloads and throws ArgumentException
            /// for any other kind. Each as-cast gives the argument a static type, so overload
            /// resolution picks the specific overload instead of calling this method again.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(curbhp details)
            {
                if (cuqwmi.wjlwwk(details))
                {
                    return GetLookupBytes(details as curbhb);
                }
                if (cuqwmi.wjlwwt(details))
                {
                    return GetLookupBytes(details as curbmx);
                }
                if (cuqwmi.wjlwwu(details))
                {
                    return GetLookupBytes(details as curbil);
                }
                throw new ArgumentException("Invalid ColorSpaceDetailsBase instance!", "details");
            }

            /// <summary>
            /// This is an iterator, so the null check runs only when enumeration starts, not at the
            /// call. Items that are not numbers become 0, and Convert.ToByte throws
            /// OverflowException for a number outside 0–255.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(curbhb details)
            {
                if (details == null)
                {
                    throw new ArgumentNullException("details.Details", "Invalid SeparationDetails instance! Specify the Details, please!");
                }
                foreach (curbhp item in details.mjrmjf)
                {
                    curbhn number = item as curbhn;
                    if (number == null)
                    {
                        yield return 0;
                        continue;
                    }
                    yield return Convert.ToByte(number.bvbxyu);
                }
            }

            /// <summary>
            /// Follows piwwgh; a target that is not a curbhi gives an empty table, otherwise its
            /// fsxsjp bytes. This method is not an iterator, so its null check throws at the call.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(curbmx details)
            {
                if (details == null)
                {
                    throw new ArgumentNullException("details", "It has not specified IndexedDetails.Details!");
                }
                curbhi stream = details.piwwgh as curbhi;
                if (stream == null)
                {
                    return new byte[0];
                }
                return stream.rwctdt.fsxsjp;
            }

            /// <summary>
            /// Casts each element of rxkyrc to byte; in an unchecked context this explicit cast
            /// keeps only the low 8 bits of an integral or char value.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(curbil details)
            {
                if (details == null)
                {
                    throw new ArgumentNullException("details", "It has not specified SeparationDetails.Name!");
                }

                return details.rxkyrc.Select(c => (byte)c).ToArray();
            }

            /// <summary>
            /// ColorPalette has no public constructor, so reflection calls the non-public one that
            /// takes the entry count.
            /// </summary>
            public static ColorPalette NewPalette(int count)
            {
                return (ColorPalette)Activator.CreateInstance(typeof(ColorPalette), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] {count}, CultureInfo.InvariantCulture);
            }

            public static ColorPalette PaletteFrom(params Color[] colors)
            {
                return laxmqj(colors);
            }

            /// <summary>
            /// The setter stores its raw value and the getter adds one, so the constructor's
            /// ColorCount = maxIndex makes later reads return maxIndex + 1.
            /// </summary>
            public int ColorCount
            {
                get
                {
                    return maxIndex + 1;
                }
                private set
                {
                    maxIndex = value;
                }
            }

            public override bool HasPalette
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// A palette color space whose entries are RGB triples read from a lookup table.
        /// </summary>
        private class LookupColorSpace : jcvttk
        {
            private readonly curbhp lookup;
            protected Color[] colors;

            /// <summary>
            /// A null lookup throws at once; maxIndex goes to the base class, which sets
            /// ColorCount.
            /// </summary>
            public LookupColorSpace(curbhp lookup, int maxIndex) : base(maxIndex)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException("input", "It has not specified ArrayInput!");
                }
                this.lookup = lookup;
            }

            /// <summary>
            /// Each entry takes three bytes, R, G and B, up to ColorCount entries. With maxIndex 3,
            /// ColorCount is 4: a 9-byte table gives 3 colors, and a 15-byte table still gives 4
            /// and ignores its last 3 bytes.
            /// </summary>
            protected virtual IEnumerable<Color> ReadColors()
            {
                int stride = 3;
                byte[] bytes = GetLookupBytes(lookup).ToArray();
                int count = Math.Min(ColorCount, bytes.Length / stride);
                for (int index = 0; index < count; index++)
                {
                    yield return Color.FromArgb(bytes[index * stride], bytes[index * stride + 1], bytes[index * stride + 2]);
                }
            }

            /// <summary>
            /// Colors never holds more than ColorCount entries, so every index stays inside the
            /// palette; slots past Colors.Length keep their initial values.
            /// </summary>
            public override ColorPalette CreatePalette()
            {
                ColorPalette palette = CreateEmptyPalette();
                int index = 0;
                int count = Colors.Length;
                for (; index < count; index++)
                {
                    palette.Entries[index] = Colors[index];
                }
                return palette;
            }

            public override bool IsRgb
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// The colors are read on first access and kept in the colors field, so later reads
            /// return the same array.
            /// </summary>
            public virtual Color[] Colors
            {
                get
                {
                    return colors ?? (colors = ReadColors().ToArray());
                }
            }
        }

        /// <summary>
        /// Built for /Indexed; chooses a gray or RGB alternate from the /BitsPerComponent of the
        /// array's second element.
        /// </summary>
        private class AlternateColorSpace : ColorSpaceBase
        {
            private ColorSpaceBase alternate;

            /// <summary>
            /// A reference is first unwrapped through piwwgh. The value is then treated as an array
            /// whose element 1 resolves to a dictionary, and a null /Index entry there throws
            /// NotSupportedException.
            /// </summary>
            public AlternateColorSpace(curbhp value)
            {
                curbmx reference = value as curbmx;
                if (reference != null)
                {
                    value = reference.piwwgh;
                }

                curbhi profile = cuqwmi.wjlwwj((value as curbhb).mjrmjf[1]) as curbhi;
                if (profile.rwctds["/Index"] == null)
                {
                    throw new NotSupportedException("Invalid structure of Indexed ColorSpace!");
                }

                // A value of 1 gives GrayColorSpace, 3 gives RgbColorSpace, and any other value
                // throws NotSupportedException naming it.
                int components = profile.rwctds.heehum("/BitsPerComponent");
                if (components == 1)
                {
                    alternate = new GrayColorSpace();
                    return;
                }
                if (components == 3)
                {
                    alternate = new RgbColorSpace();
                    return;
                }

                throw new NotSupportedException(string.Format("Unsupported BitsPerComponent value: {0}! We would appreciate receiving a sample, so we can improve IronPDF! Please, contact IronPDF support!", components));
            }

            /// <summary>
            /// Builds a gray ramp only when the alternate is gray; an RGB alternate gives null.
            /// </summary>
            public ColorPalette GetGrayPalette(int bitsPerPixel)
            {
                GrayColorSpace gray = alternate as GrayColorSpace;
                if (gray != null)
                {
                    return gray.CreateGrayPalette(bitsPerPixel);
                }
                return null;
            }

            public override bool HasAlternate
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Built by CreateFromArray for an /ICCBased base. It requires an /Alternate entry in the
        /// profile dictionary, creates the inner LookupColorSpace only when the profile's /N is 3,
        /// and passes CreatePalette on to it.
        /// </summary>
        private class AlternateLookupColorSpace : jcvttk
        {
            private readonly jcvttk inner;

            public AlternateLookupColorSpace(curbhp baseSpace, int maxIndex, curbhp lookup) : base(maxIndex)
            {
                curbmx reference = baseSpace as curbmx;
                if (reference != null)
                {
                    baseSpace = reference.piwwgh;
                }

                curbhi profile = cuqwmi.wjlwwj((baseSpace as curbhb).mjrmjf[1]) as curbhi;
                if (profile.rwctds["/Alternate"] == null)
                {
                    throw new NotSupportedException("Unsupported Separation ColorSpace structure! Please provide us with this sample, so we can add support for this case!");
                }

                if (profile.rwctds.heehum("/N") == 3)
                {
                    inner = new LookupColorSpace(lookup, maxIndex);
                }
            }

            public override ColorPalette CreatePalette()
            {
                return inner.CreatePalette();
            }

            public override bool HasAlternate
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// IsRgb is its only flag; it also serves as the default when an image has no /ColorSpace.
        /// </summary>
        private class RgbColorSpace : ColorSpaceBase
        {
            public override bool IsRgb
            {
                get
                {
                    return true;
                }
            }

            public RgbColorSpace()
            {
            }
        }

        /// <summary>
        /// Inherits IsRgb = true from RgbColorSpace; GetPixelFormat and GetGrayPalette tell it
        /// apart by type.
        /// </summary>
        private class GrayColorSpace : RgbColorSpace
        {
            public GrayColorSpace()
            {
            }

            /// <summary>
            /// Builds an evenly spaced gray ramp; more than 8 bits per pixel throws
            /// ArgumentException.
            /// </summary>
            public ColorPalette CreateGrayPalette(int bitsPerPixel)
            {
                if (bitsPerPixel > 8)
                {
                    throw new ArgumentException("Unsupported bitsPerPixel value! We would appreciate receiving a sample, so we can improve IronPDF! Please, contact IronPDF support!", "bitsPerPixel");
                }

                // Depths 2 to 8 give 2^bits entries, so 4 gives 16 and 8 gives 256; below 2 the
                // count is bits + 1, so 1 gives 2.
                int colorCount = bitsPerPixel > 1 ? Convert.ToInt32(Math.Pow(2.0, (double)bitsPerPixel)) : bitsPerPixel + 1;
                ColorPalette palette = jcvttk.NewPalette(colorCount);
                // Each iteration writes only its own index, so parallel iterations never share a
                // slot.
                Parallel.For(0, colorCount, index =>
                {
                    // Levels run from 0 to 255 in steps of 255 / (count − 1); for 2 bits the step
                    // is 85, giving 0, 85, 170 and 255.
                    int level = (int)Math.Floor((double)(255f / (colorCount - 1) * index));
                    palette.Entries[index] = Color.FromArgb(level, level, level);
                });
                return palette;
            }
        }

        /// <summary>
        /// IsOther is its only flag.
        /// </summary>
        private class OtherColorSpace : ColorSpaceBase
        {
            public override bool IsOther
            {
                get
                {
                    return true;
                }
            }

            public OtherColorSpace()
            {
            }
        }

        private partial class jcvttr : ColorSpaceBase
        {
            /// <summary>
            /// Built for /Separation. Input RGB bytes are linearized with gamma, combined with
            /// matrix into XYZ, and re-encoded as sRGB bytes; the Read methods fill range, gamma,
            /// matrix and decode from a dictionary.
            /// </summary>
            private double[] range;
            private curbhi dictionary;
            private double[] gamma;
            private double[] matrix;
            private double[] decode;

            /// <summary>
            /// Multiplies each XYZ triple by the 3×3 coefficients from curcik.emplcy(2) to
            /// emplcy(10), applies the sRGB transfer curve, then clamps and scales. A linear value
            /// of 0.5 gives 1.055 × 0.5^(1/2.4) − 0.055 ≈ 0.735, which becomes 188.
            /// </summary>
            private byte[] XyzToRgb(double[] xyz)
            {
                double[] rgb = new double[xyz.Length];
                for (int i = 0; i < rgb.Length; i += 3)
                {
                    rgb[i] = xyz[i] * curcik.emplcy(2) + xyz[i + 1] * curcik.emplcy(3) + xyz[i + 2] * curcik.emplcy(4);
                    rgb[i + 1] = xyz[i] * curcik.emplcy(5) + xyz[i + 1] * curcik.emplcy(6) + xyz[i + 2] * curcik.emplcy(7);
                    rgb[i + 2] = xyz[i] * curcik.emplcy(8) + xyz[i + 1] * curcik.emplcy(9) + xyz[i + 2] * curcik.emplcy(10);
                }

                for (int i = 0; i < rgb.Length; i++)
                {
                    // Values above the threshold take the power segment, and the rest, including
                    // negatives, take the linear 12.92 segment; negatives are then clamped to 0
                    // below.
                    if (rgb[i] > 0.0031308)
                    {
                        rgb[i] = 1.055 * (float)Math.Pow(rgb[i], 1.0 / 2.4) - 0.055;
                    }
                    else
                    {
                        rgb[i] = rgb[i] * 12.92;
                    }
                }

                // Clamps to [0, 1], scales to 255 and rounds with Math.Round's default, which
                // sends halves to the even neighbour.
                return rgb.Select(value => (byte)Math.Round(Math.Max(0.0, Math.Min(1.0, value)) * 255.0)).ToArray();
            }

            /// <summary>
            /// Each channel is divided by 255, raised to its gamma and combined with matrix read
            /// column-wise. For white (255, 255, 255) every power is 1, so X = m0+m3+m6, Y =
            /// m1+m4+m7 and Z = m2+m5+m8. gamma needs 3 entries, matrix needs 9, and the input
            /// length must be a multiple of 3.
            /// </summary>
            private double[] RgbToXyz(byte[] rgb)
            {
                double[] xyz = new double[rgb.Length];
                for (int i = 0; i < xyz.Length; i += 3)
                {
                    xyz[i] = matrix[0] * Math.Pow(rgb[i] / 255.0, gamma[0]) + matrix[3] * Math.Pow(rgb[i + 1] / 255.0, gamma[1]) + matrix[6] * Math.Pow(rgb[i + 2] / 255.0, gamma[2]);
                    xyz[i + 1] = matrix[1] * Math.Pow(rgb[i] / 255.0, gamma[0]) + matrix[4] * Math.Pow(rgb[i + 1] / 255.0, gamma[1]) + matrix[7] * Math.Pow(rgb[i + 2] / 255.0, gamma[2]);
                    xyz[i + 2] = matrix[2] * Math.Pow(rgb[i] / 255.0, gamma[0]) + matrix[5] * Math.Pow(rgb[i + 1] / 255.0, gamma[1]) + matrix[8] * Math.Pow(rgb[i + 2] / 255.0, gamma[2]);
                }
                return xyz;
            }

            /// <summary>
            /// Copies the /Range items by position into range, which must already have at least
            /// that many slots; an absent key leaves range unchanged.
            /// </summary>
            private void ReadRange(curbhi values)
            {
                if (!values.rwctds.ContainsKey("/Range"))
                {
                    return;
                }
                curbhb array = values.rwctds.heehuh("/Range");
                for (int i = 0; i < array.mjrmjf.Count; i++)
                {
                    range[i] = array.mjrmjf.nhlcwn(i);
                }
            }

            /// <summary>
            /// Gamma comes from the "/DecodeD" key, copied by position in the same way.
            /// </summary>
            private void ReadGamma(curbhi values)
            {
                if (!values.rwctds.ContainsKey("/DecodeD"))
                {
                    return;
                }
                curbhb array = values.rwctds.heehuh("/DecodeD");
                for (int i = 0; i < array.mjrmjf.Count; i++)
                {
                    gamma[i] = array.mjrmjf.nhlcwn(i);
                }
            }

            /// <summary>
            /// Copies the /Matrix items by position; RgbToXyz reads matrix[0] to matrix[8].
            /// </summary>
            private void ReadMatrix(curbhi values)
            {
                if (!values.rwctds.ContainsKey("/Matrix"))
                {
                    return;
                }
                curbhb array = values.rwctds.heehuh("/Matrix");
                for (int i = 0; i < array.mjrmjf.Count; i++)
                {
                    matrix[i] = array.mjrmjf.nhlcwn(i);
                }
            }

            /// <summary>
            /// Always allocates a fresh 3-slot array without checking that the key is present; more
            /// than 3 items throws IndexOutOfRangeException.
            /// </summary>
            private void ReadDecode(curbhi values)
            {
                curbhb array = values.rwctds.heehuh("/Decode");
                decode = new double[3];
                for (int i = 0; i < array.mjrmjf.Count; i++)
                {
                    decode[i] = array.mjrmjf.nhlcwn(i);
                }
            }

            /// <summary>
            /// Output has the same length as the input, one RGB byte per input byte.
            /// </summary>
            public byte[] ConvertToRgb(byte[] values)
            {
                double[] xyz = RgbToXyz(values);
                return XyzToRgb(xyz);
            }

            public override bool IsCalibrated
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Maps PDF color space objects to ColorSpaceBase subclasses by their name.
        /// </summary>
        private class ColorSpaceFactory
        {
            /// <summary>
            /// An array uses the name of its first element, a name returns its text, and a
            /// reference follows piwwgh; anything else gives null. For example, [/Indexed
            /// /DeviceRGB 255 &lt;table&gt;] gives "/Indexed".
            /// </summary>
            private static string GetName(curbhp value)
            {
                if (value == null)
                {
                    return null;
                }
                if (cuqwmi.wjlwwk(value))
                {
                    return GetName(((curbhb)value).mjrmjf[0]);
                }
                if (cuqwmi.wjlwwo(value))
                {
                    return ((curbhs)value).pxauuy;
                }
                if (cuqwmi.wjlwwt(value))
                {
                    curbmx reference = value as curbmx;
                    if (reference != null)
                    {
                        return GetName(reference.piwwgh);
                    }
                }
                return null;
            }

            public static ColorSpaceBase Create(curbhp value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException("input", "It has not specified ArrayInput!");
                }

                // Any name that is null or not in the table reaches this fallback, which throws a
                // plain Exception naming the color space.
                Func<curbhp, ColorSpaceBase> fallback = input =>
                {
                    throw new Exception("Unsupported ColorSpace detected: " + GetName(input) + "! We would appreciate receiving a sample, so we can improve IronPDF! Please, contact IronPDF support!");
                };
                // Lookup is ordinal and case-sensitive; /Pattern is listed only so it can throw
                // its own ArgumentException.
                IDictionary<string, Func<curbhp, ColorSpaceBase>> factories = new Dictionary<string, Func<curbhp, ColorSpaceBase>>()
                {
                    {"/DeviceN", CreateFromArray},
                    {"/DeviceRGB", input => new RgbColorSpace()},
                    {"/DeviceGray", input => new GrayColorSpace()},
                    {"/Pattern", input =>
                        {
                            throw new ArgumentException("Pattern ColorSpace is not supported! We would appreciate receiving a sample, so we can improve IronPDF! Please, contact IronPDF support!");
                        }
                    },
                    {"/Indexed", input => new AlternateColorSpace(input)},
                    {"/Separation", input => new jcvttr(input)}
                };
                string name = GetName(value);
                return (name != null && factories.ContainsKey(name) ? factories[name] : fallback)(value);
            }

            /// <summary>
            /// Expects an array of the form [name base maxIndex lookup]; a value that is not an
            /// array is resolved with wjlwwj, and if no array results it throws ArgumentException.
            /// </summary>
            private static ColorSpaceBase CreateFromArray(curbhp value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException("input", "It has not specified ArrayInput!");
                }

                curbhb array = value as curbhb;
                if (!(value is curbhb))
                {
                    array = cuqwmi.wjlwwj(value) as curbhb;
                }
                if (array == null)
                {
                    throw new ArgumentException("The DeviceN ColorSpace should be specified with Array structure!", "input");
                }

                // Element 1 is resolved, element 2 is read as an int through nhlcwj, and element 3
                // is passed on unresolved for GetLookupBytes to handle. For example, [/DeviceN
                // /DeviceRGB 1 <6 bytes>] gives a LookupColorSpace with 2 colors.
                curbhp baseSpace = cuqwmi.wjlwwj(array.mjrmjf[1]);
                int maxIndex = array.mjrmjf.nhlcwj(2);
                curbhp lookup = array.mjrmjf[3];
                // Only /DeviceRGB and /ICCBased bases are handled; any other base throws
                // ArgumentException naming it.
                if (GetName(baseSpace) == "/DeviceRGB")
                {
                    return new LookupColorSpace(lookup, maxIndex);
                }
                if (GetName(baseSpace) == "/ICCBased")
                {
                    return new AlternateLookupColorSpace(baseSpace, maxIndex, lookup);
                }

                throw new ArgumentException("Unsupported DeviceN structure: " + GetName(baseSpace) + "! Please provide us with this sample, so we can add support for this case!");
            }
        }
    }
}

/*
 * Decodes image streams of type ggagfo into GDI+ Image objects or raw byte arrays. ToImage and
 * ToImageBytes choose a decoder from a dictionary keyed by the name read from one entry of the
 * stream's xsumqz dictionary. When that entry is an array, ApplyLeadingFilters first runs all but
 * the last name and the call dispatches again on the result. The CCITT paths wrap the encoded
 * bytes in a hand-built single-strip TIFF and read it back row by row through ggaclj. ImageInfo
 * and CcittParameters read dimensions, color space and fax settings from the same entries, and
 * nested color-space classes built by ColorSpaceFactory decide pixel formats and supply palettes.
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
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading.Tasks;
    using BitMiracle.LibTiff.Classic;

    /// <summary>
    /// Extension methods for decoding PDF image streams
    /// </summary>
    internal static partial class ImageStreamExtensions
    {
        /// <summary>
        /// Byte offset where the CCITT data starts in the TIFF built by CreateCcittTiff. It adds up
        /// the 8-byte header, the 2-byte tag count, 11 tags of 12 bytes (132) and the 4-byte
        /// next-directory offset: 8 + 2 + 132 + 4 = 146.
        /// </summary>
        private const int TiffHeaderSize = 146;
        /// <summary>
        /// Number of directory entries CreateCcittTiff writes. It must match the WriteTiffTag calls
        /// there, or the directory is misread and TiffHeaderSize no longer points at the data.
        /// </summary>
        private const int TiffTagCount = 11;

        /// <summary>
        /// Returns null when atxk rejects the stream or no decoder matches its name. An
        /// array-valued entry is first reduced by ApplyLeadingFilters, and the method then
        /// dispatches again on that result.
        /// </summary>
        public static Image ToImage(this ggagfo stream)
        {
            if (!atxk(stream))
            {
                return null;
            }
            // Used when the name is missing or unregistered, so callers get null instead of an
            // exception.
            Func<ggagfo, Image> fallback = source => null;
            Dictionary<string, Func<ggagfo, Image>> decoders = new Dictionary<string, Func<ggagfo, Image>>
            {
                { ggakdc.aibjvo(39212), wgooqp },
                { ggakdc.aibjvo(39203), DecodeCcittImage },
                { ggakdc.aibjvo(39219), DecodeDctImage }
            };
            ggagfv filter = stream.xsumqz[ggakdc.aibjvo(39172)];
            string filterName = null;
            // A single name selects the decoder directly and an array goes through
            // ApplyLeadingFilters. Any other kind of value leaves filterName null and ends in the
            // fallback.
            if (ggacgt.fvqoju(filter))
            {
                filterName = ((ggagfy)filter).medlos;
            }
            else if (ggacgt.atxs(filter))
            {
                // Recursive call on the stream whose leading filters have already been applied.
                return ToImage(ApplyLeadingFilters(stream));
            }
            // The null replacement is needed because Dictionary.ContainsKey throws
            // ArgumentNullException on a null key.
            Func<ggagfo, Image> decoder = decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : fallback;
            return decoder(stream);
        }

        /// <summary>
        /// Uses the same dispatch as ToImage, but each decoder returns bytes. DCT data comes back
        /// as stored, CCITT data as packed rows, and the Flate path returns bhlfyj, reordered for
        /// 24-bit RGB.
        /// </summary>
        public static byte[] ToImageBytes(this ggagfo stream)
        {
            if (!atxk(stream))
            {
                return null;
            }
            // Unmatched names yield null rather than throwing.
            Func<ggagfo, byte[]> fallback = source => null;
            Dictionary<string, Func<ggagfo, byte[]>> decoders = new Dictionary<string, Func<ggagfo, byte[]>>
            {
                { ggakdc.aibjvo(39196), DecodeFlateBytes },
                { ggakdc.aibjvo(39187), DecodeCcittBytes },
                { ggakdc.aibjvo(39395), GetDctBytes }
            };
            ggagfv filter = stream.xsumqz[ggakdc.aibjvo(39412)];
            string filterName = null;
            if (ggacgt.fvqoju(filter))
            {
                filterName = ((ggagfy)filter).medlos;
            }
            else if (ggacgt.atxs(filter))
            {
                // Recursive call on the stream whose leading filters have already been applied.
                return ToImageBytes(ApplyLeadingFilters(stream));
            }
            Func<ggagfo, byte[]> decoder = decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : fallback;
            return decoder(stream);
        }

        /// <summary>
        /// Applies every filter but the last one and returns a stream that only carries the last filter.
        /// </summary>
        /// <param name="stream">ObjectStream.</param>
        /// <returns>Stream whose body has had the leading filters applied.</returns>
        private static ggagfo ApplyLeadingFilters(ggagfo stream)
        {
            // Only filters listed here can be run before decoding, and there is one entry, handled
            // by ggagii.nklbfp. Any other non-final name makes the method throw
            // NotSupportedException.
            IDictionary<string, Func<byte[], byte[]>> filterFunctions = new Dictionary<string, Func<byte[], byte[]>>
            {
                { ggakdc.aibjvo(39115), data => new ggagii().nklbfp(data) }
            };
            // Array elements that fvqoju rejects are dropped, so the loop and the Count checks see
            // only name values.
            List<string> presentFilters = ((ggagfh)stream.xsumqz[ggakdc.aibjvo(39134)]).sjhujt
                                                .Where(value => ggacgt.fvqoju(value))
                                                .Select(value => ((ggagfy)value).medlos).ToList();
            // With one name there is nothing to run. The stream from cqqgsn() gets that name
            // written back as a plain value instead of an array, so the caller can dispatch on it.
            if (presentFilters.Count == 1)
            {
                ggagfo single = stream.cqqgsn();
                single.xsumqz[ggakdc.aibjvo(39134)] = new ggagfy(presentFilters[0]);
                return single;
            }
            // Starts from the stored body bytes (bhlfyk) and feeds each result into the next
            // filter.
            byte[] runningFilteredData = stream.xsumqz.bhlfyk;
            // Stops before the last name, which stays encoded for the decoder the caller picks.
            // For example, with names [A, B] and A registered, the body becomes A(body) and B is
            // left.
            for (var index = 0; index < presentFilters.Count - 1; index++)
            {
                // Checked at each step so the exception message can name both the full list and
                // the filter that failed.
                if (filterFunctions.ContainsKey(presentFilters[index]) == false)
                {
                    string[] exceptionComponents =
                    {
                        ggakdc.aibjvo(39126), string.Join(ggakdc.aibjvo(39042), presentFilters), ggakdc.aibjvo(39068), presentFilters[index],
                        ggakdc.aibjvo(39289)
                    };
                    throw new NotSupportedException(string.Concat(exceptionComponents));
                }
                runningFilteredData = filterFunctions[presentFilters[index]](runningFilteredData);
            }
            // The new stream gets the single remaining name, then the source's entries except the
            // one keyed by ggakdc.aibjvo(40658). Last, the partly decoded bytes are set through
            // cqqgsn(byte[]).
            ggagfo filtered = new ggagfo();
            filtered.xsumqz.Add(ggakdc.aibjvo(39134), new ggagfy(presentFilters.Last()));
            foreach (KeyValuePair<string, ggagfv> keyValuePair in stream.xsumqz
                         .Where(entry => !string.Equals(entry.Key, ggakdc.aibjvo(40658), StringComparison.OrdinalIgnoreCase)))
            {
                filtered.xsumqz.Add(keyValuePair.Key, keyValuePair.Value);
            }
            filtered.cqqgsn(runningFilteredData);
            return filtered;
        }

        /// <summary>
        /// Exchanges the first and third byte of each 3-byte group in place and returns the same
        /// array; null passes through. This matches GDI+'s blue-green-red byte order for
        /// Format24bppRgb; for example, bytes 10, 20, 30 become 30, 20, 10.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] data)
        {
            if (data == null)
            {
                return null;
            }
            for (int index = 0; index < data.Length; index += 3)
            {
                byte first = data[index];
                data[index] = data[index + 2];
                data[index + 2] = first;
            }
            return data;
        }

        /// <summary>
        /// Calls action with each key of xsumqz, wrapped in a new ggagfy, and its value; a null
        /// stream does nothing.
        /// </summary>
        private static void ForEachHeaderEntry(this ggagfo stream, Action<ggagfy, ggagfv> action = null)
        {
            if (stream == null)
            {
                return;
            }
            foreach (KeyValuePair<string, ggagfv> entry in stream.xsumqz)
            {
                action(new ggagfy(entry.Key), entry.Value);
            }
        }

        /// <summary>
        /// Maps bits per component to a GDI+ pixel format. 1 gives 1bpp indexed and 2 gives 4bpp
        /// indexed; 4 is accepted only when indexed. 8 gives 8bpp indexed for indexed, DeviceGray
        /// or gray ICC color spaces and 24bpp RGB otherwise, and other values such as unindexed 4
        /// or 16 reach the throw.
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
                    if (indexed || colorSpace is DeviceGrayColorSpace
                        || (colorSpace is IccBasedColorSpace iccBased && iccBased.CreateGrayPalette(bitsPerComponent) != null))
                    {
                        return PixelFormat.Format8bppIndexed;
                    }
                    return PixelFormat.Format24bppRgb;
            }
            throw new ArgumentException(string.Format(ggakdc.aibjvo(38946), bitsPerComponent), ggakdc.aibjvo(39148));
        }

        /// <summary>
        /// Wraps raw CCITT fax data in a minimal TIFF with one directory and one strip, so the TIFF
        /// reader can decode it. The strip covers the whole image and starts at TiffHeaderSize,
        /// directly after the directory.
        /// </summary>
        private static byte[] CreateCcittTiff(ImageInfo info, byte[] data, int k)
        {
            byte[] tiff;
            using (MemoryStream bitmapStream = new MemoryStream(TiffHeaderSize + data.Length))
            {
                // The byte-order mark follows the machine's order because BitConverter writes
                // every later field in that order: 0x4949 is the little-endian mark and 0x4D4D the
                // big-endian one.
                bitmapStream.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian ? 0x4949 : 0x4D4D)), 0, 2);
                // Magic number 42; the next field points to the directory at offset 8, right after
                // this header.
                bitmapStream.Write(BitConverter.GetBytes((uint)42), 0, 2);
                bitmapStream.Write(BitConverter.GetBytes((uint)8), 0, 4);
                // The tag count must equal the number of WriteTiffTag calls below, which is
                // TiffTagCount (11).
                bitmapStream.Write(BitConverter.GetBytes((uint)TiffTagCount), 0, 2);
                WriteTiffTag(bitmapStream, TiffTag.SUBFILETYPE, TiffType.LONG, 1, 0);
                WriteTiffTag(bitmapStream, TiffTag.IMAGEWIDTH, TiffType.LONG, 1, (uint)info.Width);
                WriteTiffTag(bitmapStream, TiffTag.IMAGELENGTH, TiffType.LONG, 1, (uint)info.Height);
                WriteTiffTag(bitmapStream, TiffTag.BITSPERSAMPLE, TiffType.SHORT, 1, (uint)info.BitsPerComponent);
                // Negative K selects compression 4, and zero or positive K selects 3; for example,
                // K = -1 gives 4 and K = 0 gives 3.
                WriteTiffTag(bitmapStream, TiffTag.COMPRESSION, TiffType.SHORT, 1, (uint)(k < 0 ? 4 : 3)); // CCITT Group 4 or Group 3
                // Photometric 0 makes a 0 sample white in the TIFF. DecodeCcittImage sets the
                // bitmap's palette separately from BlackIs1.
                WriteTiffTag(bitmapStream, TiffTag.PHOTOMETRIC, TiffType.SHORT, 1, 0);
                // The strip offset equals TiffHeaderSize because the pixel data is written right
                // after the directory.
                WriteTiffTag(bitmapStream, TiffTag.STRIPOFFSETS, TiffType.LONG, 1, TiffHeaderSize);
                WriteTiffTag(bitmapStream, TiffTag.SAMPLESPERPIXEL, TiffType.SHORT, 1, 1);
                WriteTiffTag(bitmapStream, TiffTag.ROWSPERSTRIP, TiffType.LONG, 1, (uint)info.Height);
                WriteTiffTag(bitmapStream, TiffTag.STRIPBYTECOUNTS, TiffType.LONG, 1, (uint)data.Length);
                // The options tag matches the chosen compression. Its value is 1 only when K > 0,
                // which sets the 2-D coding bit for Group 3; K = 2 gives 1 and K = 0 gives 0.
                WriteTiffTag(bitmapStream, k < 0 ? TiffTag.GROUP4OPTIONS : TiffTag.GROUP3OPTIONS, TiffType.LONG, 1, (uint)(k > 0 ? 1 : 0));
                // A zero next-directory offset ends the chain after this single directory.
                bitmapStream.Write(BitConverter.GetBytes((uint)0), 0, 4);
                //Pixel Data
                bitmapStream.Write(data, 0, data.Length);
                // The capacity was set to exactly TiffHeaderSize plus the data length, and that
                // many bytes are written, so the returned buffer is the whole file.
                tiff = bitmapStream.GetBuffer();
            }
            return tiff;
        }

        /// <summary>
        /// Writes one 12-byte directory entry in machine byte order: a 2-byte tag, 2-byte type,
        /// 4-byte count and 4-byte value. Every value fits in the 4-byte field, so no out-of-line
        /// data is needed; a null stream writes nothing.
        /// </summary>
        private static void WriteTiffTag(Stream stream, TiffTag tag, TiffType type, uint count, uint value)
        {
            if (stream == null)
            {
                return;
            }
            stream.Write(BitConverter.GetBytes((uint)tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint)type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// Creates a bitmap sized from ImageInfo and gives it a two-entry palette chosen by
        /// BlackIs1. It then decodes the wrapped TIFF through ggaclj and copies the result in one
        /// row at a time.
        /// </summary>
        private static Image DecodeCcittImage(ggagfo stream)
        {
            ImageInfo info = new ImageInfo(stream);
            // Parameters come from the object ggacgt.fvqojq resolves for that entry. If it is not
            // a ggagfo, the cast yields null and CcittParameters keeps its defaults.
            CcittParameters parameters = new CcittParameters(ggacgt.fvqojq(stream.xsumqz[ggakdc.aibjvo(39139)]) as ggagfo);
            bool blackIs1 = parameters.BlackIs1;
            // Passing indexed = true lets 1 bit per component map to a 1bpp indexed bitmap, and 4
            // bits to 4bpp.
            PixelFormat format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, true);
            Bitmap bitmap = new Bitmap(info.Width, info.Height, format);
            // BlackIs1 true gives palette entries [black, white]; false gives [white, black], so
            // index 1 draws black.
            if (blackIs1)
            {
                bitmap.Palette = PaletteColorSpace.NewPalette(Color.Black, Color.White);
            }
            else
            {
                bitmap.Palette = PaletteColorSpace.NewPalette(Color.White, Color.Black);
            }

            using (MemoryStream tiffStream = new MemoryStream(CreateCcittTiff(info, stream.xsumqz.bhlfyk, parameters.K)))
            using (ggaclj image = ggaclj.bqibux(ggakdc.aibjvo(39158), ggakdc.aibjvo(39113), tiffStream, new ggaclr()))
            {
                // A null from bqibux returns null before any rows are copied.
                if (image == null)
                {
                    return null;
                }
                // The value from bqibvr sizes the buffer that bqibxn fills for each row y.
                int stride = image.bqibvr();
                byte[] buf = new byte[stride];
                for (var y = 0; y < info.Height; y++)
                {
                    // Locking one row at a time keeps each copy inside the locked region; the lock
                    // uses Format1bppIndexed.
                    Rectangle rectangle = new Rectangle(0, y, info.Width, 1);
                    image.bqibxn(buf, y);
                    BitmapData bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                    // Copies no more than both the decoded row and the locked row hold. Stride is
                    // negative for bottom-up bitmaps, hence Math.Abs.
                    int rowLength = Math.Min(buf.Length, Math.Abs(bitmapData.Stride));
                    Marshal.Copy(buf, 0, bitmapData.Scan0, rowLength);
                    bitmap.UnlockBits(bitmapData);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Hands the stored bytes to GDI+ unchanged. Image.FromStream needs its stream kept open
        /// for the image's lifetime, so imageStream is not disposed here.
        /// </summary>
        private static Image DecodeDctImage(ggagfo stream)
        {
            MemoryStream imageStream = new MemoryStream(stream.xsumqz.bhlfyk);
            Image image = Image.FromStream(imageStream);
            return image;
        }

        /// <summary>
        /// Wraps the data in the same TIFF as DecodeCcittImage but packs the rows into one array of
        /// stride × Height bytes instead of a bitmap. For example, stride 216 and 100 rows give
        /// 21,600 bytes, with row y at offset 216 × y.
        /// </summary>
        private static byte[] DecodeCcittBytes(ggagfo stream)
        {
            ImageInfo info = new ImageInfo(stream);
            CcittParameters parameters = new CcittParameters(ggacgt.fvqojq(stream.xsumqz[ggakdc.aibjvo(39139)]) as ggagfo);
            using (MemoryStream tiffStream = new MemoryStream(CreateCcittTiff(info, stream.xsumqz.bhlfyk, parameters.K)))
            using (ggaclj image = ggaclj.bqibux(ggakdc.aibjvo(39290), ggakdc.aibjvo(39245), tiffStream, new ggaclr()))
            {
                int stride = image.bqibvr();
                byte[] buf = new byte[stride];
                byte[] imageData = new byte[stride * info.Height];
                for (var y = 0; y < info.Height; y++)
                {
                    image.bqibxn(buf, y);
                    Array.Copy(buf, 0, imageData, stride * y, stride);
                }
                return imageData;
            }
        }

        /// <summary>
        /// DCT data is returned as stored, with no decoding.
        /// </summary>
        private static byte[] GetDctBytes(ggagfo stream)
        {
            return stream.xsumqz.bhlfyk;
        }

        /// <summary>
        /// Returns bhlfyj as is unless the pixel format is 24bpp RGB, in which case SwapRedAndBlue
        /// reorders each triple. GetPixelFormat throws for bit depths it does not map.
        /// </summary>
        private static byte[] DecodeFlateBytes(ggagfo stream)
        {
            ImageInfo info = new ImageInfo(stream);
            bool indexed = info.ColorSpace.IsIndexed;
            PixelFormat format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed);
            if (format != PixelFormat.Format24bppRgb)
            {
                return stream.xsumqz.bhlfyj;
            }
            return SwapRedAndBlue(stream.xsumqz.bhlfyj);
        }

        /// <summary>
        /// Image attributes read once from the stream's entries by the constructor.
        /// </summary>
        private class ImageInfo
        {
            public int Colors { get; set; }

            public int Height { get; set; }

            public int Width { get; set; }

            public int BitsPerComponent { get; set; }

            public PdfColorSpace ColorSpace { get; set; }

            public ImageInfo(ggagfo stream)
            {
                Load(stream);
            }

            private void Load(ggagfo stream)
            {
                // Rejects null and any stream atxk refuses before reading an entry.
                if (stream == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(39372), ggakdc.aibjvo(39361));
                }
                if (!atxk(stream))
                {
                    throw new ArgumentException(ggakdc.aibjvo(39299), ggakdc.aibjvo(39372));
                }
                ggagfv colorSpace;
                // Four integer attributes are read through awkl, each under an encoded key.
                Height = stream.xsumqz.awkl(ggakdc.aibjvo(39497));
                Width = stream.xsumqz.awkl(ggakdc.aibjvo(39487));
                BitsPerComponent = stream.xsumqz.awkl(ggakdc.aibjvo(39489));
                Colors = stream.xsumqz.awkl(ggakdc.aibjvo(39463));
                // Without a color-space entry the image is treated as DeviceRgbColorSpace, which
                // at 8 bits gives 24bpp RGB in GetPixelFormat.
                bool hasColorSpace = stream.xsumqz.TryGetValue(ggakdc.aibjvo(39507), out colorSpace);
                if (hasColorSpace)
                {
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                }
                else
                {
                    ColorSpace = new DeviceRgbColorSpace();
                }
            }

            /// <summary>
            /// Formats width, height and bits per component, plus a palette summary only for
            /// IndexedColorSpace; other color spaces pass null for that argument.
            /// </summary>
            public override string ToString()
            {
                Func<IEnumerable<string>> describeColors = DescribeColors;
                return string.Format(ggakdc.aibjvo(39476), Width, Height, BitsPerComponent,
                    ColorSpace is IndexedColorSpace
                        ? string.Format(ggakdc.aibjvo(39424), ((PaletteColorSpace)ColorSpace).ColorCount, string.Join(ggakdc.aibjvo(39660), describeColors()))
                        : null);
            }

            /// <summary>
            /// Yields one string per palette color with its index and A, R, G, B values. It casts,
            /// so it is valid only when ColorSpace is an IndexedColorSpace.
            /// </summary>
            private IEnumerable<string> DescribeColors()
            {
                return ((IndexedColorSpace)ColorSpace).Colors
                    .Select((color, index) => string.Format(ggakdc.aibjvo(39657), index, color.A, color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Decoding parameters of a CCITT fax encoded stream.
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

            /// <summary>
            /// Backing fields set to their defaults by the parameterless constructor.
            /// </summary>
            private int columns;
            private bool endOfBlock;

            public int K { get; set; }

            public bool EndOfLine { get; set; }

            public bool EncodedByteAlign { get; set; }

            public int Columns
            {
                get { return columns; }
                set { columns = value; }
            }

            public int Rows { get; set; }

            public bool EndOfBlock
            {
                set { endOfBlock = value; }
            }

            public bool BlackIs1 { get; set; }

            public int DamagedRowsBeforeError { get; set; }

            /// <summary>
            /// Defaults are 1728 columns and end-of-block true; every other value starts at zero or
            /// false. That means K = 0, which selects Group 3 in CreateCcittTiff.
            /// </summary>
            public CcittParameters()
            {
                columns = 1728;
                endOfBlock = true;
            }

            /// <summary>
            /// Applies the defaults first, then overrides only the keys present in xsumqz, reading
            /// integers with awkl and flags with awkj. A null stream keeps every default.
            /// </summary>
            public CcittParameters(ggagfo stream) : this()
            {
                if (stream == null)
                {
                    return;
                }
                if (stream.xsumqz.ContainsKey(KKey))
                {
                    K = stream.xsumqz.awkl(KKey);
                }
                if (stream.xsumqz.ContainsKey(EndOfLineKey))
                {
                    EndOfLine = stream.xsumqz.awkj(EndOfLineKey);
                }
                if (stream.xsumqz.ContainsKey(EncodedByteAlignKey))
                {
                    EncodedByteAlign = stream.xsumqz.awkj(EncodedByteAlignKey);
                }
                if (stream.xsumqz.ContainsKey(ColumnsKey))
                {
                    Columns = stream.xsumqz.awkl(ColumnsKey);
                }
                if (stream.xsumqz.ContainsKey(RowsKey))
                {
                    Rows = stream.xsumqz.awkl(RowsKey);
                }
                if (stream.xsumqz.ContainsKey(EndOfBlockKey))
                {
                    EndOfBlock = stream.xsumqz.awkj(EndOfBlockKey);
                }
                if (stream.xsumqz.ContainsKey(BlackIs1Key))
                {
                    BlackIs1 = stream.xsumqz.awkj(BlackIs1Key);
                }
                if (stream.xsumqz.ContainsKey(DamagedRowsBeforeErrorKey))
                {
                    DamagedRowsBeforeError = stream.xsumqz.awkl(DamagedRowsBeforeErrorKey);
                }
            }
        }

        /// <summary>
        /// Base for the color spaces; each flag is false unless a subclass overrides it.
        /// </summary>
        private abstract class PdfColorSpace
        {
            public virtual bool IsOther => false;

            public virtual bool IsRgb => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool IsCalRgb => false;
        }

        /// <summary>
        /// Color space backed by a palette. highValue is the largest index, so ColorCount is one
        /// more: highValue 255 gives 256 entries.
        /// </summary>
        private abstract class PaletteColorSpace : PdfColorSpace
        {
            private int highValue;

            protected PaletteColorSpace(int highValue)
            {
                // Goes through the private setter, which stores highValue; the getter adds one.
                ColorCount = highValue;
            }

            public int ColorCount
            {
                get { return highValue + 1; }
                private set { highValue = value; }
            }

            public override bool IsIndexed => true;

            public abstract ColorPalette CreatePalette();

            protected virtual ColorPalette CreateEmptyPalette()
            {
                return NewPalette(ColorCount);
            }

            /// <summary>
            /// Chooses an overload by what ggacgt reports: atxs as ggagfh, fvqojz as ggagkp and
            /// fvqoka as ggaggp. Anything else throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(ggagfv lookup)
            {
                if (ggacgt.atxs(lookup))
                {
                    return GetLookupBytes(lookup as ggagfh);
                }
                if (ggacgt.fvqojz(lookup))
                {
                    return GetLookupBytes(lookup as ggagkp);
                }
                if (ggacgt.fvqoka(lookup))
                {
                    return GetLookupBytes(lookup as ggaggp);
                }
                throw new ArgumentException(ggakdc.aibjvo(39790), ggakdc.aibjvo(39769));
            }

            /// <summary>
            /// Because this is an iterator, the null check runs only when the sequence is first
            /// enumerated, not at the call. Non-ggagft elements become 0, and others go through
            /// Convert.ToByte, which throws OverflowException for numbers outside 0–255.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(ggagfh lookup)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(39908), ggakdc.aibjvo(39906));
                }
                foreach (ggagfv item in lookup.sjhujt)
                {
                    ggagft number = item as ggagft;
                    if (number == null)
                    {
                        yield return 0;
                    }
                    else
                    {
                        yield return Convert.ToByte(number.crcivq);
                    }
                }
            }

            /// <summary>
            /// Resolves the reference through qnypgs and returns bhlfyj when the target is a
            /// ggagfo; any other target yields no bytes.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(ggagkp lookup)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(39764), ggakdc.aibjvo(39726));
                }
                ggagfo lookupStream = lookup.qnypgs as ggagfo;
                if (lookupStream != null)
                {
                    return lookupStream.xsumqz.bhlfyj;
                }
                return new byte[0];
            }

            /// <summary>
            /// Each character of rnhtli is cast to byte, keeping only its low 8 bits; for example,
            /// U+0141 becomes 0x41.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(ggaggp lookup)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(39692), ggakdc.aibjvo(39686));
                }
                return lookup.rnhtli.Select(character => (byte)character).ToArray();
            }

            /// <summary>
            /// ColorPalette has no public constructor, so it is created through reflection with its
            /// non-public constructor that takes the entry count.
            /// </summary>
            public static ColorPalette NewPalette(int count)
            {
                return (ColorPalette)Activator.CreateInstance(typeof(ColorPalette), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { count }, CultureInfo.InvariantCulture);
            }

            public static ColorPalette NewPalette(params Color[] colors)
            {
                return NewPalette((IEnumerable<Color>)colors);
            }

            /// <summary>
            /// colors is counted and then enumerated again, so it must yield the same sequence both
            /// times. Each parallel iteration writes a distinct index, so the writes never overlap.
            /// </summary>
            public static ColorPalette NewPalette(IEnumerable<Color> colors)
            {
                ColorPalette palette = NewPalette(colors.Count());
                Parallel.ForEach(colors, (color, state, index) => { palette.Entries[index] = color; });
                return palette;
            }
        }

        /// <summary>
        /// Palette whose colors are RGB triples read from the lookup value.
        /// </summary>
        private class IndexedColorSpace : PaletteColorSpace
        {
            private readonly ggagfv lookup;
            protected Color[] cachedColors;

            public IndexedColorSpace(ggagfv lookup, int highValue) : base(highValue)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(39900), ggakdc.aibjvo(39889));
                }
                this.lookup = lookup;
            }

            /// <summary>
            /// Reads lookup bytes three at a time, capped by both ColorCount and the number of
            /// whole triples. ColorCount 256 with 600 bytes yields 200 colors, and 256 with 900
            /// bytes yields 256; leftover bytes that do not form a triple are ignored.
            /// </summary>
            protected virtual IEnumerable<Color> EnumerateColors()
            {
                byte[] bytes = GetLookupBytes(lookup).ToArray();
                int components = 3;
                int count = Math.Min(ColorCount, bytes.Length / components);
                for (int index = 0; index < count; index++)
                {
                    yield return Color.FromArgb(bytes[index * components], bytes[index * components + 1], bytes[index * components + 2]);
                }
            }

            /// <summary>
            /// Entries beyond Colors.Length keep the values of the empty palette from
            /// CreateEmptyPalette.
            /// </summary>
            public override ColorPalette CreatePalette()
            {
                ColorPalette palette = CreateEmptyPalette();
                int count = Colors.Length;
                for (int index = 0; index < count; index++)
                {
                    palette.Entries[index] = Colors[index];
                }
                return palette;
            }

            /// <summary>
            /// Enumerated once on first access and then reused from cachedColors.
            /// </summary>
            public virtual Color[] Colors
            {
                get { return cachedColors ?? (cachedColors = EnumerateColors().ToArray()); }
            }
        }

        /// <summary>
        /// ICC-based color space that records only whether the profile has 1 or 3 components,
        /// treating it as gray or RGB.
        /// </summary>
        private class IccBasedColorSpace : PdfColorSpace
        {
            private PdfColorSpace inner;

            public IccBasedColorSpace(ggagfv value)
            {
                // A reference is followed first. The value is then treated as an array whose
                // second element resolves to the profile stream.
                ggagkp reference = value as ggagkp;
                if (reference != null)
                {
                    value = reference.qnypgs;
                }
                ggagfo profile = ggacgt.fvqojq((value as ggagfh).sjhujt[1]) as ggagfo;
                if (profile.xsumqz[ggakdc.aibjvo(40043)] == null)
                {
                    throw new NotSupportedException(ggakdc.aibjvo(40060));
                }
                // 1 component maps to DeviceGrayColorSpace and 3 to DeviceRgbColorSpace; any other
                // count throws NotSupportedException.
                int components = profile.xsumqz.awkl(ggakdc.aibjvo(39976));
                if (components == 1)
                {
                    inner = new DeviceGrayColorSpace();
                }
                else if (components == 3)
                {
                    inner = new DeviceRgbColorSpace();
                }
                else
                {
                    throw new NotSupportedException(string.Format(ggakdc.aibjvo(39973), components));
                }
            }

            /// <summary>
            /// Returns a grayscale palette only for one-component profiles and null otherwise.
            /// GetPixelFormat chooses 8bpp indexed when the result is not null.
            /// </summary>
            public ColorPalette CreateGrayPalette(int bitsPerComponent)
            {
                DeviceGrayColorSpace gray = inner as DeviceGrayColorSpace;
                if (gray != null)
                {
                    return gray.CreateGrayscalePalette(bitsPerComponent);
                }
                return null;
            }

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// Indexed space over an ICC base. When the profile has 3 components, its palette comes
        /// from an IndexedColorSpace built over the same lookup and highValue.
        /// </summary>
        private class IndexedIccBasedColorSpace : PaletteColorSpace
        {
            private readonly PaletteColorSpace inner;

            public IndexedIccBasedColorSpace(ggagfv baseColorSpace, int highValue, ggagfv lookup) : base(highValue)
            {
                ggagkp reference = baseColorSpace as ggagkp;
                if (reference != null)
                {
                    baseColorSpace = reference.qnypgs;
                }
                ggagfo profile = ggacgt.fvqojq((baseColorSpace as ggagfh).sjhujt[1]) as ggagfo;
                if (profile.xsumqz[ggakdc.aibjvo(39958)] == null)
                {
                    throw new NotSupportedException(ggakdc.aibjvo(40171));
                }
                int components = profile.xsumqz.awkl(ggakdc.aibjvo(40151));
                if (components == 3)
                {
                    inner = new IndexedColorSpace(lookup, highValue);
                }
            }

            /// <summary>
            /// Delegates to the inner IndexedColorSpace.
            /// </summary>
            public override ColorPalette CreatePalette()
            {
                return inner.CreatePalette();
            }

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// Sets only IsRgb; DeviceGrayColorSpace derives from it and so also reports IsRgb as true.
        /// </summary>
        private class DeviceRgbColorSpace : PdfColorSpace
        {
            public override bool IsRgb => true;
        }

        private class DeviceGrayColorSpace : DeviceRgbColorSpace
        {
            /// <summary>
            /// Builds an evenly spaced gray ramp with 2^bits entries for 2 bits or more and bits +
            /// 1 otherwise. So 1 bit gives 2 entries and 8 bits give 256, while more than 8 bits
            /// throws.
            /// </summary>
            public ColorPalette CreateGrayscalePalette(int bitsPerComponent)
            {
                if (bitsPerComponent > 8)
                {
                    throw new ArgumentException(ggakdc.aibjvo(40144), ggakdc.aibjvo(40103));
                }
                int count = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2.0, bitsPerComponent)) : bitsPerComponent + 1;
                ColorPalette palette = PaletteColorSpace.NewPalette(count);
                Parallel.For(0, count, index =>
                {
                    // Level is floor(255 / (count − 1) × index); with 4 entries the levels are 0,
                    // 85, 170 and 255.
                    int level = (int)Math.Floor(255.0 / (count - 1) * index);
                    palette.Entries[index] = Color.FromArgb(level, level, level);
                });
                return palette;
            }
        }

        /// <summary>
        /// Has no overrides, so every flag stays false.
        /// </summary>
        private class OtherColorSpace : PdfColorSpace
        {
        }

        private partial class CalRgbColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Calibration arrays. ReadWhitePoint allocates whitePoint, while the other readers
            /// write into the existing blackPoint, gamma and matrix arrays by index.
            /// </summary>
            private double[] blackPoint;
            private ggagfo stream;
            private double[] gamma;
            private double[] matrix;
            private double[] whitePoint;

            /// <summary>
            /// Converts 8-bit RGB triples to XYZ: each channel is scaled to 0–1, raised to its
            /// gamma, then multiplied by the 3×3 matrix stored column by column. For example, pure
            /// red (255, 0, 0) gives red = 1, so XYZ equals matrix[0], matrix[1], matrix[2].
            /// </summary>
            private double[] ToXyz(byte[] rgb)
            {
                double[] xyz = new double[rgb.Length];
                for (int index = 0; index < xyz.Length; index += 3)
                {
                    double red = Math.Pow(rgb[index] / 255.0, gamma[0]);
                    double green = Math.Pow(rgb[index + 1] / 255.0, gamma[1]);
                    double blue = Math.Pow(rgb[index + 2] / 255.0, gamma[2]);
                    xyz[index] = matrix[0] * red + matrix[3] * green + matrix[6] * blue;
                    xyz[index + 1] = matrix[1] * red + matrix[4] * green + matrix[7] * blue;
                    xyz[index + 2] = matrix[2] * red + matrix[5] * green + matrix[8] * blue;
                }
                return xyz;
            }

            /// <summary>
            /// An absent key leaves blackPoint unchanged. Otherwise each array value is copied to
            /// the same index, so the target must be at least as long as the value list.
            /// </summary>
            private void ReadBlackPoint(ggagfo dictionary)
            {
                if (!dictionary.xsumqz.ContainsKey(ggakdc.aibjvo(40273)))
                {
                    return;
                }
                ggagfh values = dictionary.xsumqz.awki(ggakdc.aibjvo(40273));
                for (int index = 0; index < values.sjhujt.Count; index++)
                {
                    blackPoint[index] = values.sjhujt.awke(index);
                }
            }

            /// <summary>
            /// Follows the same pattern for gamma, one value per channel; ToXyz reads indices 0 to
            /// 2.
            /// </summary>
            private void ReadGamma(ggagfo dictionary)
            {
                if (!dictionary.xsumqz.ContainsKey(ggakdc.aibjvo(40229)))
                {
                    return;
                }
                ggagfh values = dictionary.xsumqz.awki(ggakdc.aibjvo(40229));
                for (int index = 0; index < values.sjhujt.Count; index++)
                {
                    gamma[index] = values.sjhujt.awke(index);
                }
            }

            /// <summary>
            /// Fills matrix in order; ToXyz reads nine values, indices 0 to 8.
            /// </summary>
            private void ReadMatrix(ggagfo dictionary)
            {
                if (!dictionary.xsumqz.ContainsKey(ggakdc.aibjvo(40226)))
                {
                    return;
                }
                ggagfh values = dictionary.xsumqz.awki(ggakdc.aibjvo(40226));
                for (int index = 0; index < values.sjhujt.Count; index++)
                {
                    matrix[index] = values.sjhujt.awke(index);
                }
            }

            /// <summary>
            /// Unlike the other readers, this makes no presence check and allocates a new 3-element
            /// array before copying.
            /// </summary>
            private void ReadWhitePoint(ggagfo dictionary)
            {
                ggagfh values = dictionary.xsumqz.awki(ggakdc.aibjvo(40250));
                whitePoint = new double[3];
                for (int index = 0; index < values.sjhujt.Count; index++)
                {
                    whitePoint[index] = values.sjhujt.awke(index);
                }
            }

            /// <summary>
            /// Works in two steps: ToXyz produces the XYZ values, then qcxlwt turns them into the
            /// returned bytes.
            /// </summary>
            public byte[] Transform(byte[] rgb)
            {
                double[] xyz = ToXyz(rgb);
                byte[] result = qcxlwt(xyz);
                return result;
            }

            public override bool IsCalRgb => true;
        }

        /// <summary>
        /// Maps a color-space value to a PdfColorSpace by its name.
        /// </summary>
        private class ColorSpaceFactory
        {
            /// <summary>
            /// Finds the name recursively: an array gives its first element's name, a name value
            /// gives medlos and a reference gives its target's name. Anything else, or null, gives
            /// null.
            /// </summary>
            private static string GetName(ggagfv value)
            {
                if (value == null)
                {
                    return null;
                }
                if (ggacgt.atxs(value))
                {
                    return GetName(((ggagfh)value).sjhujt[0]);
                }
                if (ggacgt.fvqoju(value))
                {
                    return ((ggagfy)value).medlos;
                }
                if (ggacgt.fvqojz(value))
                {
                    ggagkp reference = value as ggagkp;
                    if (reference != null)
                    {
                        return GetName(reference.qnypgs);
                    }
                }
                return null;
            }

            public static PdfColorSpace Create(ggagfv value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(40206), ggakdc.aibjvo(40195));
                }
                // Names without a factory throw an Exception whose message includes the name.
                Func<ggagfv, PdfColorSpace> unknown = colorSpace => throw new Exception(ggakdc.aibjvo(40354) + GetName(colorSpace) + ggakdc.aibjvo(40326));
                // One entry throws NotImplementedException, so that name is recognised but not
                // decoded.
                IDictionary<string, Func<ggagfv, PdfColorSpace>> factories = new Dictionary<string, Func<ggagfv, PdfColorSpace>>
                {
                    { ggakdc.aibjvo(40444), CreateIndexed },
                    { ggakdc.aibjvo(40439), colorSpace => new DeviceRgbColorSpace() },
                    { ggakdc.aibjvo(40392), colorSpace => new DeviceGrayColorSpace() },
                    { ggakdc.aibjvo(40412), colorSpace => throw new NotImplementedException(ggakdc.aibjvo(40693)) },
                    { ggakdc.aibjvo(40400), colorSpace => new IccBasedColorSpace(colorSpace) },
                    { ggakdc.aibjvo(40362), colorSpace => new CalRgbColorSpace(colorSpace) }
                };
                string name = GetName(value);
                Func<ggagfv, PdfColorSpace> factory = factories.ContainsKey(name) ? factories[name] : unknown;
                return factory(value);
            }

            /// <summary>
            /// Reads the indexed array by position: element 1 is resolved through fvqojq as the
            /// base, element 2 is read as an int by awka, and element 3 is kept as the lookup.
            /// Element 0 is not read here.
            /// </summary>
            private static PdfColorSpace CreateIndexed(ggagfv value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(ggakdc.aibjvo(40342), ggakdc.aibjvo(40336));
                }
                // Accepts either the array itself or a value that fvqojq resolves to one.
                ggagfh array = value as ggagfh ?? ggacgt.fvqojq(value) as ggagfh;
                if (array == null)
                {
                    throw new ArgumentException(ggakdc.aibjvo(40342), ggakdc.aibjvo(40521));
                }
                ggagfv baseColorSpace = ggacgt.fvqojq(array.sjhujt[1]);
                int highValue = array.sjhujt.awka(2);
                ggagfv lookup = array.sjhujt[3];
                // Only two base names are handled, building an IndexedColorSpace either directly
                // or through IndexedIccBasedColorSpace. Any other base throws
                // NotImplementedException naming it.
                if (GetName(baseColorSpace) == ggakdc.aibjvo(40507))
                {
                    return new IndexedColorSpace(lookup, highValue);
                }
                if (GetName(baseColorSpace) == ggakdc.aibjvo(40460))
                {
                    return new IndexedIccBasedColorSpace(baseColorSpace, highValue, lookup);
                }
                throw new NotImplementedException(string.Concat(ggakdc.aibjvo(40454), GetName(baseColorSpace), ggakdc.aibjvo(40681)));
            }
        }
    }
}

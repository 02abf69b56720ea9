/*
 * Converts PDF image streams into System.Drawing images or raw pixel bytes, choosing a decoder
 * from the stream's filter name: CCITT fax, DCT or Flate. When the filter entry holds several
 * filters, DecodeLeadingFilters applies every filter except the last and hands back a stream with
 * one filter, and the public entry point then calls itself on that stream. ImageInfo reads the
 * size, bit depth and color space of a stream, and ColorSpaceFactory turns the color space entry
 * into one of the PdfColorSpace subclasses. Those subclasses decide the GDI+ pixel format through
 * GetPixelFormat, supply the palette for indexed, gray or ICC-based images, and convert CalRGB
 * samples before the bytes are copied into the bitmap.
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
    internal static partial class PdfImageExtensions
    {
        /// <summary>
        /// Reorders each three-byte pixel in place by swapping its first and third bytes, so [10,
        /// 20, 30] becomes [30, 20, 10]; it returns the same array it was given, and returns null
        /// for null input.
        /// </summary>
        private static byte[] SwapRedAndBlue(byte[] data)
        {
            if (data == null)
                return null;

            for (int index = 0; index < data.Length; index += 3)
            {
                byte red = data[index];
                data[index] = data[index + 2];
                data[index + 2] = red;
            }
            return data;
        }

        /// <summary>
        /// Calls the action once for each key/value pair in the dictionary's ytejvy entries,
        /// wrapping each key in a new pwwelm; a null dictionary does nothing and a null action is
        /// replaced by one that ignores its arguments.
        /// </summary>
        private static void ForEachEntry(this pwwelc dictionary, Action<pwwelm, pwwelj> action = null)
        {
            if (dictionary == null)
                return;

            if (action == null)
                action = (name, value) => { };

            foreach (KeyValuePair<string, pwwelj> entry in dictionary.ytejvy)
                action(new pwwelm(entry.Key), entry.Value);
        }

        /// <summary>
        /// Chooses the GDI+ pixel format from the bit depth alone for 1 and 2 bits; 4 bits works
        /// only for indexed images, and 8 bits picks one format for indexed, gray or gray-ICC data
        /// and another for every other color space. Any other depth, including non-indexed 4-bit
        /// data, reaches the ArgumentException.
        /// </summary>
        private static PixelFormat GetPixelFormat(PdfColorSpace colorSpace, int bitsPerComponent, bool isIndexed = false)
        {
            switch (bitsPerComponent)
            {
                case 1:
                    return (PixelFormat)pwweyq.fcnweh(8);
                case 2:
                    return (PixelFormat)pwweyq.fcnweh(9);
                case 4:
                    if (isIndexed)
                        return (PixelFormat)pwweyq.fcnweh(9);
                    break;
                case 8:
                    // An ICC-based space counts here only when its GetPalette returns a palette,
                    // which happens when its alternate space is gray.
                    if (isIndexed || colorSpace is GrayColorSpace ||
                        (colorSpace as IccBasedColorSpace)?.GetPalette(bitsPerComponent) != null)
                        return (PixelFormat)pwweyq.fcnweh(10);
                    return (PixelFormat)pwweyq.fcnweh(11);
            }
            throw new ArgumentException(string.Format("No Colour Pixel Format for {0} bits. Maximum is 8 bit.", bitsPerComponent), "Specified bits");
        }

        /// <summary>
        /// Decodes a CCITT fax stream by wrapping the raw data as TIFF through CreateTiffData, then
        /// copies the decoded scanlines one row at a time into an indexed bitmap with a two-entry
        /// palette; it returns null when the TIFF reader cannot be created.
        /// </summary>
        private static Image GetImageFromCcittFax(pwwelc image)
        {
            var info = new ImageInfo(image);
            // The format is requested as indexed, so the bitmap gets a palette that the BlackIs1
            // setting below can fill.
            PixelFormat format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, true);
            var bitmap = new Bitmap(info.Width, info.Height, format);

            var decodeParameters = new CcittDecodeParameters(pwwayd.grojnj(image.ytejvy[pwweyr.bddbwd("", 60568)]) as pwwelc);
            // With BlackIs1 set, palette index 0 is black and index 1 is white; otherwise the two
            // colors are swapped, so a set bit always maps to the color the decode parameters
            // assign to it.
            if (decodeParameters.BlackIs1)
                bitmap.Palette = PaletteColorSpace.BuildPalette(Color.Black, Color.White);
            else
                bitmap.Palette = PaletteColorSpace.BuildPalette(Color.White, Color.Black);

            using (var stream = new MemoryStream(CreateTiffData(info, image.ytejvy.avcgin)))
            using (var tiff = pwwbct.gejhkj(pwweyr.bddbwd("", 59142), pwweyr.bddbwd("", 58829), stream, new pwwbdb()))
            {
                if (tiff == null)
                    return null;

                // The scanline buffer is sized from gejhld and reused for every row, with gejhmz
                // refilling it for each row index.
                var scanline = new byte[tiff.gejhld()];
                for (int row = 0; row < info.Height; row++)
                {
                    tiff.gejhmz(scanline, row);
                    var rectangle = new Rectangle(0, row, info.Width, 1);
                    // Only a one-row rectangle is locked for each row, so the copy targets exactly
                    // that row's start at Scan0.
                    BitmapData bitmapData = bitmap.LockBits(rectangle, ImageLockMode.WriteOnly, (PixelFormat)pwweyq.fcnweh(8));
                    // Copies no more than the shorter of the decoded scanline and the locked row's
                    // stride, so neither buffer is overrun when their widths differ; Abs is needed
                    // because a bottom-up bitmap reports a negative stride.
                    int length = Math.Min(scanline.Length, Math.Abs(bitmapData.Stride));
                    Marshal.Copy(scanline, 0, bitmapData.Scan0, length);
                    bitmap.UnlockBits(bitmapData);
                }
            }
            return bitmap;
        }

        private static Image GetImageFromDct(pwwelc image)
        {
            // DCT data is a complete JPEG file, so GDI+ can decode it directly; the stream is left
            // open because Image.FromStream needs its stream to stay open for as long as the image
            // is used.
            return Image.FromStream(new MemoryStream(image.ytejvy.avcgin));
        }

        /// <summary>
        /// Builds a bitmap from Flate-decoded samples: picks the pixel format, attaches a palette
        /// that suits the color space, converts or reorders the bytes where needed, then copies
        /// them row by row into the locked bitmap.
        /// </summary>
        private static Image GetImageFromFlate(pwwelc image)
        {
            var info = new ImageInfo(image);
            bool isIndexed = info.ColorSpace.IsIndexed;
            PixelFormat format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, isIndexed);
            var bitmap = new Bitmap(info.Width, info.Height, format);

            // The branch order matters: IndexedColorSpace reports itself as RGB-based and
            // IccIndexedColorSpace as ICC-based, so each indexed kind takes its own branch before
            // the gray and plain ICC checks. GrayColorSpace is not indexed, so it always reaches
            // the second branch.
            if (isIndexed && info.ColorSpace.IsRgbBased)
            {
                bitmap.Palette = ((IndexedColorSpace)info.ColorSpace).CreatePalette();
            }
            else if (info.ColorSpace is GrayColorSpace)
            {
                bitmap.Palette = ((GrayColorSpace)info.ColorSpace).CreateGrayPalette(info.BitsPerComponent);
            }
            else if (isIndexed && info.ColorSpace.IsIccBased)
            {
                bitmap.Palette = ((IccIndexedColorSpace)info.ColorSpace).CreatePalette();
            }
            else if (info.ColorSpace.IsIccBased && !isIndexed)
            {
                // GetPalette returns null unless the ICC alternate is gray, in which case no
                // palette is set and the format chosen earlier is used as is.
                ColorPalette palette = ((IccBasedColorSpace)info.ColorSpace).GetPalette(info.BitsPerComponent);
                if (palette != null)
                    bitmap.Palette = palette;
            }

            // The cast assumes that any color space reporting NeedsConversion is a
            // CalRgbColorSpace; its conversion returns fresh bytes, while other spaces use the
            // stream data as it stands.
            byte[] data = info.ColorSpace.NeedsConversion
                ? ((CalRgbColorSpace)info.ColorSpace).ConvertToRgb(image.ytejvy.avcgim)
                : image.ytejvy.avcgim;
            // Pixels are reordered only for the format that GetPixelFormat returns for 8-bit data
            // that is neither indexed nor gray.
            data = (int)format == pwweyq.fcnweh(11) ? SwapRedAndBlue(data) : data;

            BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, info.Width, info.Height), ImageLockMode.WriteOnly, format);
            // System.Drawing stores bits per pixel in the second byte of each PixelFormat value,
            // so shifting right by 8 and masking gives the depth, for example 24 for a 24-bit
            // format.
            int bitsPerPixel = (int)format >> 8 & pwweyq.fcnweh(27);
            // rowLength is the number of tightly packed source bytes per row, rounded up. The copy
            // goes one row at a time because the bitmap's Stride may be padded beyond rowLength,
            // so a single block copy would shift every following row.
            int rowLength = (int)Math.Ceiling(bitmapData.Width * bitsPerPixel / pwweyq.zlt(0));
            int height = bitmapData.Height;
            for (int row = 0; row < height; row++)
            {
                Marshal.Copy(data, row * rowLength, bitmapData.Scan0 + row * bitmapData.Stride, rowLength);
            }
            bitmap.UnlockBits(bitmapData);
            return bitmap;
        }

        /// <summary>
        /// Applies every filter except the last one named in the stream's filter array and returns
        /// a stream that names only the last filter. For filters [A, B, C], A and then B are
        /// decoded in order, and the result is left with just C for ToImage or ToImageBytes to
        /// handle.
        /// </summary>
        private static pwwelc DecodeLeadingFilters(pwwelc image)
        {
            pwwelc result;
            // Only one leading filter has a decoder here; any other filter in a leading position
            // makes the method throw NotSupportedException, and the message names the whole chain
            // and the filter that failed.
            var decoders = new Dictionary<string, Func<byte[], byte[]>>
            {
                { pwweyr.bddbwd("", 60414), bytes => new pwweog().ripkdu(bytes) }
            };

            // Array entries that fail grojnn are dropped before the count is taken, so only
            // entries passing that check count as filters.
            List<string> filters = ((pwwekv)image.ytejvy[pwweyr.bddbwd("", 58638)]).nokhhs
                .Where(filter => pwwayd.grojnn(filter))
                .Select(filter => ((pwwelm)filter).mnhcbi)
                .ToList();

            // With a single filter nothing is decoded; the stream is copied through jqnltj and its
            // filter entry is replaced by a plain name, which stops ToImage from taking the array
            // branch again and recursing without end.
            if (filters.Count == 1)
            {
                result = image.jqnltj();
                result.ytejvy[pwweyr.bddbwd("", 58638)] = new pwwelm(filters[0]);
                return result;
            }

            byte[] data = image.ytejvy.avcgin;
            for (int index = 0; index < filters.Count - 1; index++)
            {
                if (!decoders.ContainsKey(filters[index]))
                {
                    throw new NotSupportedException(string.Concat(
                        pwweyr.bddbwd("", 59630),
                        string.Join(pwweyr.bddbwd("", 59573), filters),
                        pwweyr.bddbwd("", 62457),
                        filters[index],
                        pwweyr.bddbwd("", 58454)));
                }
                data = decoders[filters[index]](data);
            }

            result = new pwwelc();
            result.ytejvy.Add(pwweyr.bddbwd("", 58638), new pwwelm(filters.Last()));
            // The new dictionary starts with the last filter name; every other entry of the
            // original is then copied across except the one key excluded by the case-insensitive
            // comparison, and the decoded bytes are passed to jqnltj.
            foreach (KeyValuePair<string, pwwelj> entry in image.ytejvy.Where(item => !string.Equals(item.Key, pwweyr.bddbwd("", 57570), StringComparison.OrdinalIgnoreCase)))
            {
                result.ytejvy.Add(entry.Key, entry.Value);
            }
            result.jqnltj(data);
            return result;
        }

        /// <summary>
        /// Uses the same TIFF wrapping as GetImageFromCcittFax, but joins the decoded scanlines
        /// into one buffer of scanlineSize times Height bytes instead of drawing them into a
        /// bitmap.
        /// </summary>
        private static byte[] GetBytesFromCcittFax(pwwelc image)
        {
            var info = new ImageInfo(image);
            using (var stream = new MemoryStream(CreateTiffData(info, image.ytejvy.avcgin)))
            using (var tiff = pwwbct.gejhkj(pwweyr.bddbwd("", 59377), pwweyr.bddbwd("", 59616), stream, new pwwbdb()))
            {
                int scanlineSize = tiff.gejhld();
                var result = new byte[scanlineSize * info.Height];
                var scanline = new byte[scanlineSize];
                for (int row = 0; row < info.Height; row++)
                {
                    tiff.gejhmz(scanline, row);
                    // Row n occupies bytes n * scanlineSize up to (n + 1) * scanlineSize of the
                    // result, so with a 100-byte scanline, row 2 starts at offset 200.
                    Array.Copy(scanline, 0, result, scanlineSize * row, scanlineSize);
                }
                return result;
            }
        }

        private static byte[] GetBytesFromDct(pwwelc image)
        {
            // DCT data is returned exactly as stored, as JPEG file bytes, not as decoded pixels.
            return image.ytejvy.avcgin;
        }

        /// <summary>
        /// Writes one 12-byte TIFF directory entry: a 2-byte tag, a 2-byte type, a 4-byte count and
        /// a 4-byte value, each taken from the low bytes of BitConverter output in the machine's
        /// byte order. A null stream writes nothing.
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

        /// <summary>
        /// A stream counts as an image only when both of the checked dictionary entries equal their
        /// expected names; a null stream, or a mismatch in either entry, returns false.
        /// </summary>
        public static bool IsImage(this pwwelc image)
        {
            if (image == null)
                return false;

            if (image.ytejvy.lgcrnd(pwweyr.bddbwd("", 58225)) != pwweyr.bddbwd("", 57447))
                return false;

            return image.ytejvy.lgcrnd(pwweyr.bddbwd("", 62695)) == pwweyr.bddbwd("", 59580);
        }

        /// <summary>
        /// Returns null for non-images and for filters that have no decoder. A filter array is
        /// first reduced to a single filter by DecodeLeadingFilters, and the method then calls
        /// itself on the result.
        /// </summary>
        public static Image ToImage(this pwwelc image)
        {
            if (!IsImage(image))
                return null;

            Func<pwwelc, Image> fallback = item => null;
            var decoders = new Dictionary<string, Func<pwwelc, Image>>
            {
                { "/CCITTFaxDecode", GetImageFromCcittFax },
                { "/DCTDecode", GetImageFromDct },
                { "/FlateDecode", GetImageFromFlate }
            };

            pwwelj filter = image.ytejvy["/Filter"];
            string filterName = null;
            if (pwwayd.grojnn(filter))
                filterName = ((pwwelm)filter).mnhcbi;
            else if (pwwayd.wzr(filter))
                return ToImage(DecodeLeadingFilters(image));

            // Substituting an empty string keeps Dictionary.ContainsKey from throwing on a null
            // key; a missing or unmatched filter name then falls through to the handler that
            // returns null.
            return (decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : fallback)(image);
        }

        /// <summary>
        /// Mirrors ToImage with the same filter dispatch and array handling, but returns byte
        /// arrays: decoded CCITT scanlines, the untouched JPEG data for DCT, or the Flate result.
        /// </summary>
        public static byte[] ToImageBytes(this pwwelc image)
        {
            if (!IsImage(image))
                return null;

            Func<pwwelc, byte[]> fallback = item => null;
            var decoders = new Dictionary<string, Func<pwwelc, byte[]>>
            {
                { "/CCITTFaxDecode", GetBytesFromCcittFax },
                { "/DCTDecode", GetBytesFromDct },
                { "/FlateDecode", GetBytesFromFlate }
            };

            pwwelj filter = image.ytejvy["/Filter"];
            string filterName = null;
            if (pwwayd.grojnn(filter))
                filterName = ((pwwelm)filter).mnhcbi;
            else if (pwwayd.wzr(filter))
                return ToImageBytes(DecodeLeadingFilters(image));

            return (decoders.ContainsKey(filterName ?? string.Empty) ? decoders[filterName] : fallback)(image);
        }

        /// <summary>
        /// Holds the image attributes the decoders share; the constructor reads them at once, so an
        /// instance only exists for a non-null stream that passes IsImage.
        /// </summary>
        private class ImageInfo
        {
            public int DataLength { get; set; }

            public int Height { get; set; }

            public int Width { get; set; }

            public int BitsPerComponent { get; set; }

            public PdfColorSpace ColorSpace { get; set; }

            public ImageInfo(pwwelc image)
            {
                Load(image);
            }

            private void Load(pwwelc image)
            {
                if (image == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 57805), pwweyr.bddbwd("", 59870));

                if (!IsImage(image))
                    throw new ArgumentException(pwweyr.bddbwd("", 60060), pwweyr.bddbwd("", 57805));

                // Each dimension and the bit depth are read through zfr from their dictionary
                // entries when the object is constructed.
                Height = image.ytejvy.zfr(pwweyr.bddbwd("", 62612));
                Width = image.ytejvy.zfr(pwweyr.bddbwd("", 57374));
                DataLength = image.ytejvy.zfr(pwweyr.bddbwd("", 57524));
                BitsPerComponent = image.ytejvy.zfr(pwweyr.bddbwd("", 60989));

                pwwelj colorSpace;
                // When the stream has no color space entry, RGB is assumed, which leads
                // GetPixelFormat to the non-indexed 8-bit format.
                if (image.ytejvy.TryGetValue(pwweyr.bddbwd("", 57528), out colorSpace))
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                else
                    ColorSpace = new RgbColorSpace();
            }

            /// <summary>
            /// The palette part of the text is included only for IndexedColorSpace; for any other
            /// space that format argument is null.
            /// </summary>
            public override string ToString()
            {
                return string.Format(
                    pwweyr.bddbwd("", 60979),
                    Width,
                    Height,
                    BitsPerComponent,
                    ColorSpace is IndexedColorSpace
                        ? string.Format(pwweyr.bddbwd("", 58915), ((PaletteColorSpace)ColorSpace).PaletteSize, string.Join(pwweyr.bddbwd("", 58288), DescribeColors()))
                        : null);
            }

            /// <summary>
            /// Produces one formatted string per palette color, with its index and its alpha, red,
            /// green and blue values.
            /// </summary>
            private IEnumerable<string> DescribeColors()
            {
                return ((IndexedColorSpace)ColorSpace).Colors.Select((color, index) =>
                    string.Format(pwweyr.bddbwd("", 62227), index, color.A, color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Holds the CCITT decode parameters; only entries present in the dictionary override the
        /// defaults, and only BlackIs1 is read by this code.
        /// </summary>
        private class CcittDecodeParameters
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
            /// Sets the defaults that apply when the parameter dictionary is null or leaves entries
            /// out: Columns from fcnweh(29) and EndOfBlock true, with every other property at its
            /// default value.
            /// </summary>
            public CcittDecodeParameters()
            {
                Columns = pwweyq.fcnweh(29);
                EndOfBlock = true;
            }

            public CcittDecodeParameters(pwwelc parameters) : this()
            {
                if (parameters == null)
                    return;

                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 57520)))
                    K = parameters.ytejvy.zfr(pwweyr.bddbwd("", 57520));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 59233)))
                    EndOfLine = parameters.ytejvy.zfp(pwweyr.bddbwd("", 59233));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 60663)))
                    EncodedByteAlign = parameters.ytejvy.zfp(pwweyr.bddbwd("", 60663));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 61838)))
                    Columns = parameters.ytejvy.zfr(pwweyr.bddbwd("", 61838));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 60247)))
                    Rows = parameters.ytejvy.zfr(pwweyr.bddbwd("", 60247));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 60231)))
                    EndOfBlock = parameters.ytejvy.zfp(pwweyr.bddbwd("", 60231));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 62410)))
                    BlackIs1 = parameters.ytejvy.zfp(pwweyr.bddbwd("", 62410));
                if (parameters.ytejvy.ContainsKey(pwweyr.bddbwd("", 58003)))
                    DamagedRowsBeforeError = parameters.ytejvy.zfr(pwweyr.bddbwd("", 58003));
            }
        }

        /// <summary>
        /// The base of the color space hierarchy: every flag is false here, and each subclass
        /// overrides only the flags that apply to it, so the decoders test kinds through flags
        /// instead of type checks.
        /// </summary>
        private abstract class PdfColorSpace
        {
            public virtual bool IsSpecial
            {
                get { return false; }
            }

            public virtual bool IsRgbBased
            {
                get { return false; }
            }

            public virtual bool IsIndexed
            {
                get { return false; }
            }

            public virtual bool IsIccBased
            {
                get { return false; }
            }

            public virtual bool NeedsConversion
            {
                get { return false; }
            }
        }

        private abstract partial class PaletteColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Holds the largest palette index, not the entry count; PaletteSize adds one, so a
            /// high value of 255 gives 256 entries.
            /// </summary>
            private int highValue;

            public abstract ColorPalette CreatePalette();

            protected PaletteColorSpace(int highValue)
            {
                PaletteSize = highValue;
            }

            protected virtual ColorPalette CreateEmptyPalette()
            {
                return CreateEmptyPalette(PaletteSize);
            }

            /// <summary>
            /// Chooses the overload from the lookup object's kind as reported by the pwwayd checks;
            /// a lookup of any other kind throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(pwwelj lookup)
            {
                if (pwwayd.wzr(lookup))
                    return GetLookupBytes(lookup as pwwekv);
                if (pwwayd.grojns(lookup))
                    return GetLookupBytes(lookup as pwweqr);
                if (pwwayd.grojnt(lookup))
                    return GetLookupBytes(lookup as pwwemf);
                throw new ArgumentException(pwweyr.bddbwd("", 60296), pwweyr.bddbwd("", 58887));
            }

            /// <summary>
            /// Because this overload is an iterator, its null check runs only when the sequence is
            /// enumerated. Entries that are not pwwelh become 0, and a number outside 0 to 255
            /// makes Convert.ToByte throw OverflowException.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(pwwekv lookup)
            {
                if (lookup == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 61326), pwweyr.bddbwd("", 57588));

                foreach (pwwelj item in lookup.nokhhs)
                {
                    var number = item as pwwelh;
                    if (number == null)
                        yield return 0;
                    else
                        yield return Convert.ToByte(number.xfopsy);
                }
            }

            protected virtual IEnumerable<byte> GetLookupBytes(pwweqr lookup)
            {
                if (lookup == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 63448), pwweyr.bddbwd("", 60250));

                // A reference whose target is not a pwwelc stream gives an empty lookup rather
                // than an error.
                var stream = lookup.jmfldy as pwwelc;
                if (stream == null)
                    return new byte[0];
                return stream.ytejvy.avcgim;
            }

            protected virtual IEnumerable<byte> GetLookupBytes(pwwemf lookup)
            {
                if (lookup == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 62913), pwweyr.bddbwd("", 62077));

                // Each character is cast to a byte, which keeps only its low 8 bits.
                return lookup.mefmok.Select(c => (byte)c).ToArray();
            }

            /// <summary>
            /// ColorPalette has no public constructor, so reflection calls a constructor that takes
            /// the entry count, using binding flags from fcnweh(31).
            /// </summary>
            public static ColorPalette CreateEmptyPalette(int size)
            {
                return (ColorPalette)Activator.CreateInstance(
                    typeof(ColorPalette),
                    (BindingFlags)pwweyq.fcnweh(31),
                    null,
                    new object[] { size },
                    CultureInfo.InvariantCulture);
            }

            public static ColorPalette BuildPalette(params Color[] colors)
            {
                return BuildPalette((IEnumerable<Color>)colors);
            }

            public int PaletteSize
            {
                // The private setter stores the high value given to the constructor, and the
                // getter returns one more than it.
                get { return highValue + 1; }
                private set { highValue = value; }
            }

            public override bool IsIndexed
            {
                get { return true; }
            }
        }

        /// <summary>
        /// An indexed palette whose lookup holds three bytes per color; the colors are read once
        /// and cached on first use of Colors.
        /// </summary>
        private class IndexedColorSpace : PaletteColorSpace
        {
            private readonly pwwelj lookup;

            protected Color[] colors;

            public IndexedColorSpace(pwwelj lookup, int highValue) : base(highValue)
            {
                if (lookup == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 57940), pwweyr.bddbwd("", 61091));

                this.lookup = lookup;
            }

            /// <summary>
            /// Entry i takes bytes 3i, 3i + 1 and 3i + 2 as red, green and blue, so entry 2 reads
            /// bytes 6, 7 and 8. The lookup must hold at least 3 * PaletteSize bytes, or the array
            /// indexing throws IndexOutOfRangeException when the colors are read.
            /// </summary>
            protected virtual IEnumerable<Color> ReadColors()
            {
                byte[] bytes = GetLookupBytes(lookup).ToArray();
                int componentCount = 3;
                int count = PaletteSize;
                for (int index = 0; index < count; index++)
                {
                    yield return Color.FromArgb(
                        bytes[index * componentCount],
                        bytes[index * componentCount + 1],
                        bytes[index * componentCount + 2]);
                }
            }

            /// <summary>
            /// The empty palette has PaletteSize entries and Colors also has PaletteSize entries,
            /// so every palette slot gets exactly one color.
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

            public override bool IsRgbBased
            {
                get { return true; }
            }

            public virtual Color[] Colors
            {
                get
                {
                    if (colors == null)
                        colors = ReadColors().ToArray();
                    return colors;
                }
            }
        }

        /// <summary>
        /// Treats an ICC-based color space as its gray or RGB alternate, chosen from the component
        /// count of the profile stream; any other count throws NotSupportedException.
        /// </summary>
        private class IccBasedColorSpace : PdfColorSpace
        {
            private PdfColorSpace alternate;

            public IccBasedColorSpace(pwwelj colorSpace)
            {
                var reference = colorSpace as pwweqr;
                if (reference != null)
                    colorSpace = reference.jmfldy;

                // The color space array is expected to hold the profile stream at index 1,
                // resolved through grojnj; the checked entry must be present, or
                // NotSupportedException is thrown.
                var profile = pwwayd.grojnj((colorSpace as pwwekv).nokhhs[1]) as pwwelc;
                if (profile.ytejvy[pwweyr.bddbwd("", 59731)] == null)
                    throw new NotSupportedException(pwweyr.bddbwd("", 62278));

                int componentCount = profile.ytejvy.zfr(pwweyr.bddbwd("", 58740));
                if (componentCount == 1)
                    alternate = new GrayColorSpace();
                else if (componentCount == 3)
                    alternate = new RgbColorSpace();
                else
                    throw new NotSupportedException(string.Format(pwweyr.bddbwd("", 62183), componentCount));
            }

            /// <summary>
            /// Returns a gray palette only when the alternate is gray; an RGB alternate gives null,
            /// which tells GetPixelFormat and GetImageFromFlate to treat the image as direct color.
            /// </summary>
            public ColorPalette GetPalette(int bitsPerComponent)
            {
                var gray = alternate as GrayColorSpace;
                if (gray != null)
                    return gray.CreateGrayPalette(bitsPerComponent);
                return null;
            }

            public override bool IsIccBased
            {
                get { return true; }
            }
        }

        /// <summary>
        /// An indexed palette over an ICC base space; its colors come from an IndexedColorSpace
        /// built only when the profile reports three components.
        /// </summary>
        private class IccIndexedColorSpace : PaletteColorSpace
        {
            private readonly PaletteColorSpace indexed;

            public IccIndexedColorSpace(pwwelj baseColorSpace, int highValue, pwwelj lookup) : base(highValue)
            {
                var reference = baseColorSpace as pwweqr;
                if (reference != null)
                    baseColorSpace = reference.jmfldy;

                var profile = pwwayd.grojnj((baseColorSpace as pwwekv).nokhhs[1]) as pwwelc;
                if (profile.ytejvy[pwweyr.bddbwd("", 63020)] == null)
                    throw new NotSupportedException(pwweyr.bddbwd("", 57761));

                if (profile.ytejvy.zfr(pwweyr.bddbwd("", 59957)) == 3)
                    indexed = new IndexedColorSpace(lookup, highValue);
            }

            /// <summary>
            /// Hands the work to the wrapped IndexedColorSpace, which exists only when the
            /// constructor found a three-component profile.
            /// </summary>
            public override ColorPalette CreatePalette()
            {
                return indexed.CreatePalette();
            }

            public override bool IsIccBased
            {
                get { return true; }
            }
        }

        private class RgbColorSpace : PdfColorSpace
        {
            public override bool IsRgbBased
            {
                get { return true; }
            }
        }

        /// <summary>
        /// Deriving from RgbColorSpace makes gray report IsRgbBased as true.
        /// </summary>
        private class GrayColorSpace : RgbColorSpace
        {
            /// <summary>
            /// Builds evenly spaced gray levels, from level 0 at index 0 up to the last index. A
            /// depth of 1 gives two entries; for greater depths the count is zlt(1) raised to the
            /// bit depth, and depths above 8 throw ArgumentException.
            /// </summary>
            public ColorPalette CreateGrayPalette(int bitsPerComponent)
            {
                if (bitsPerComponent > 8)
                    throw new ArgumentException(pwweyr.bddbwd("", 58887), pwweyr.bddbwd("", 59047));

                int count = bitsPerComponent > 1
                    ? Convert.ToInt32(Math.Pow(pwweyq.zlt(1), bitsPerComponent))
                    : bitsPerComponent + 1;
                ColorPalette palette = PaletteColorSpace.CreateEmptyPalette(count);
                // The loop bodies run in parallel, and each one writes only its own palette entry.
                Parallel.For(0, count, index =>
                {
                    // The step is zls(0) divided by count - 1, so with two entries, index 0 gets 0
                    // and index 1 gets zls(0), floored.
                    int level = (int)Math.Floor((double)(pwweyq.zls(0) / (count - 1) * index));
                    palette.Entries[index] = Color.FromArgb(level, level, level);
                });
                return palette;
            }
        }

        private class SpecialColorSpace : PdfColorSpace
        {
            public override bool IsSpecial
            {
                get { return true; }
            }
        }

        private partial class CalRgbColorSpace : PdfColorSpace
        {
            private double[] whitePoint;
            private pwwelc parameters;
            private double[] gamma;
            private double[] matrix;
            private double[] blackPoint;

            /// <summary>
            /// Maps each XYZ triple to RGB using fixed coefficients from zlt(2) to zlt(10). Each
            /// channel then goes through a two-part curve split at zlt(11), is clamped to 0..1 and
            /// is scaled by zlt(16) before rounding to a byte. Input is read in groups of three, so
            /// its length should be a multiple of three.
            /// </summary>
            private byte[] ConvertXyzToRgb(double[] xyz)
            {
                double[] rgb = new double[xyz.Length];
                for (int index = 0; index < rgb.Length; index += 3)
                {
                    rgb[index] = xyz[index] * pwweyq.zlt(2) + xyz[index + 1] * pwweyq.zlt(3) + xyz[index + 2] * pwweyq.zlt(4);
                    rgb[index + 1] = xyz[index] * pwweyq.zlt(5) + xyz[index + 1] * pwweyq.zlt(6) + xyz[index + 2] * pwweyq.zlt(7);
                    rgb[index + 2] = xyz[index] * pwweyq.zlt(8) + xyz[index + 1] * pwweyq.zlt(9) + xyz[index + 2] * pwweyq.zlt(10);
                }

                for (int index = 0; index < rgb.Length; index++)
                {
                    if (rgb[index] > pwweyq.zlt(11))
                        rgb[index] = pwweyq.zlt(12) * (float)Math.Pow(rgb[index], pwweyq.zlt(13)) - pwweyq.zlt(14);
                    else
                        rgb[index] = rgb[index] * pwweyq.zlt(15);
                }

                return rgb.Select(value => (byte)Math.Round(Math.Max(0.0, Math.Min(1.0, value)) * pwweyq.zlt(16))).ToArray();
            }

            /// <summary>
            /// Scales each byte by zlt(16), raises each channel to its own gamma and combines them
            /// through the nine-value matrix read with a stride of three, so X uses entries 0, 3
            /// and 6, Y uses 1, 4 and 7, and Z uses 2, 5 and 8.
            /// </summary>
            private double[] ConvertRgbToXyz(byte[] rgb)
            {
                double[] xyz = new double[rgb.Length];
                for (int index = 0; index < xyz.Length; index += 3)
                {
                    double red = rgb[index] / pwweyq.zlt(16);
                    double green = rgb[index + 1] / pwweyq.zlt(16);
                    double blue = rgb[index + 2] / pwweyq.zlt(16);

                    xyz[index] = matrix[0] * Math.Pow(red, gamma[0]) + matrix[3] * Math.Pow(green, gamma[1]) + matrix[6] * Math.Pow(blue, gamma[2]);
                    xyz[index + 1] = matrix[1] * Math.Pow(red, gamma[0]) + matrix[4] * Math.Pow(green, gamma[1]) + matrix[7] * Math.Pow(blue, gamma[2]);
                    xyz[index + 2] = matrix[2] * Math.Pow(red, gamma[0]) + matrix[5] * Math.Pow(green, gamma[1]) + matrix[8] * Math.Pow(blue, gamma[2]);
                }
                return xyz;
            }

            /// <summary>
            /// Copies the values of the entry into whitePoint by position, so the array must
            /// already hold at least as many slots as the entry has values; a missing entry leaves
            /// the array as it was.
            /// </summary>
            private void ReadWhitePoint(pwwelc dictionary)
            {
                if (!dictionary.ytejvy.ContainsKey(pwweyr.bddbwd("", 57576)))
                    return;

                pwwekv values = dictionary.ytejvy.zfo(pwweyr.bddbwd("", 57576));
                for (int index = 0; index < values.nokhhs.Count; index++)
                {
                    whitePoint[index] = values.nokhhs.zfk(index);
                }
            }

            /// <summary>
            /// Copies each gamma value into the same position of the gamma array, which
            /// ConvertRgbToXyz reads as the red, green and blue exponents.
            /// </summary>
            private void ReadGamma(pwwelc dictionary)
            {
                if (!dictionary.ytejvy.ContainsKey(pwweyr.bddbwd("", 63014)))
                    return;

                pwwekv values = dictionary.ytejvy.zfo(pwweyr.bddbwd("", 63014));
                for (int index = 0; index < values.nokhhs.Count; index++)
                {
                    gamma[index] = values.nokhhs.zfk(index);
                }
            }

            /// <summary>
            /// Copies the matrix values by position; ConvertRgbToXyz reads nine entries, so a
            /// shorter matrix makes that conversion throw.
            /// </summary>
            private void ReadMatrix(pwwelc dictionary)
            {
                if (!dictionary.ytejvy.ContainsKey(pwweyr.bddbwd("", 63385)))
                    return;

                pwwekv values = dictionary.ytejvy.zfo(pwweyr.bddbwd("", 63385));
                for (int index = 0; index < values.nokhhs.Count; index++)
                {
                    matrix[index] = values.nokhhs.zfk(index);
                }
            }

            /// <summary>
            /// Converts the raw samples to XYZ with this space's gamma and matrix, then to RGB
            /// bytes with the fixed coefficients, returning a new array of the same length.
            /// </summary>
            public byte[] ConvertToRgb(byte[] data)
            {
                double[] xyz = ConvertRgbToXyz(data);
                return ConvertXyzToRgb(xyz);
            }

            public override bool NeedsConversion
            {
                get { return true; }
            }
        }

        private static class ColorSpaceFactory
        {
            /// <summary>
            /// Finds a color space's name: an array gives the name of its first element, a name
            /// gives its text, and a reference is followed to its target. Anything else, or null,
            /// gives null.
            /// </summary>
            private static string GetName(pwwelj value)
            {
                if (value == null)
                    return null;

                if (pwwayd.wzr(value))
                    return GetName(((pwwekv)value).nokhhs[0]);

                if (pwwayd.grojnn(value))
                    return ((pwwelm)value).mnhcbi;

                if (pwwayd.grojns(value))
                {
                    var reference = value as pwweqr;
                    if (reference != null)
                        return GetName(reference.jmfldy);
                }
                return null;
            }

            /// <summary>
            /// Chooses the color space class from its name. An unmatched name runs the handler that
            /// throws an Exception naming it, and one registered name always throws
            /// NotImplementedException. A null name makes ContainsKey throw ArgumentNullException
            /// before either handler runs.
            /// </summary>
            public static PdfColorSpace Create(pwwelj colorSpace)
            {
                if (colorSpace == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 60100), pwweyr.bddbwd("", 59579));

                Func<pwwelj, PdfColorSpace> unknown = value =>
                {
                    throw new Exception(pwweyr.bddbwd("", 62335) + GetName(value) + pwweyr.bddbwd("", 59584));
                };

                IDictionary<string, Func<pwwelj, PdfColorSpace>> factories = new Dictionary<string, Func<pwwelj, PdfColorSpace>>
                {
                    { pwweyr.bddbwd("", 58468), CreateIndexed },
                    { pwweyr.bddbwd("", 62981), value => new RgbColorSpace() },
                    { pwweyr.bddbwd("", 62704), value => new GrayColorSpace() },
                    { pwweyr.bddbwd("", 57855), value => { throw new NotImplementedException(pwweyr.bddbwd("", 63503)); } },
                    { pwweyr.bddbwd("", 62944), value => new IccBasedColorSpace(value) },
                    { pwweyr.bddbwd("", 58815), value => new CalRgbColorSpace(value) }
                };

                string name = GetName(colorSpace);
                return (factories.ContainsKey(name) ? factories[name] : unknown)(colorSpace);
            }

            /// <summary>
            /// Reads an indexed color space array from element 1 as the base space, element 2 as
            /// the high value and element 3 as the lookup; for example, a high value of 255 gives a
            /// 256-color palette. Only two base space names are accepted, and any other throws
            /// NotImplementedException.
            /// </summary>
            private static PdfColorSpace CreateIndexed(pwwelj colorSpace)
            {
                if (colorSpace == null)
                    throw new ArgumentNullException(pwweyr.bddbwd("", 60545), pwweyr.bddbwd("", 59426));

                // The value may be the array itself or something grojnj resolves to an array; if
                // neither is an array, ArgumentException is thrown.
                var array = colorSpace as pwwekv;
                if (array == null)
                    array = pwwayd.grojnj(colorSpace) as pwwekv;

                if (array == null)
                    throw new ArgumentException(pwweyr.bddbwd("", 60545), pwweyr.bddbwd("", 58847));

                pwwelj baseColorSpace = pwwayd.grojnj(array.nokhhs[1]);
                int highValue = array.nokhhs.zfg(2);
                pwwelj lookup = array.nokhhs[3];

                if (GetName(baseColorSpace) == pwweyr.bddbwd("", 60872))
                    return new IndexedColorSpace(lookup, highValue);

                if (GetName(baseColorSpace) == pwweyr.bddbwd("", 63496))
                    return new IccIndexedColorSpace(baseColorSpace, highValue, lookup);

                throw new NotImplementedException(string.Concat(pwweyr.bddbwd("", 62816), GetName(baseColorSpace), pwweyr.bddbwd("", 63672)));
            }
        }
    }
}

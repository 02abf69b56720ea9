/*
 * Converts PDF image stream objects (xmuypg) into System.Drawing images or into plain byte arrays.
 * The public entries wssleq and wssler first require wsslep to pass. They then read the stream's
 * filter entry: a single name picks a decoder from a lookup table, while an array is first reduced
 * by DecodeFilterChain and the call repeats on the result. The decoders build an ImageInfo, which
 * holds the size, bit depth and a color space made by ColorSpaceFactory. They pick a GDI+ pixel
 * format with GetPixelFormat, set a palette from the color space, and copy the pixel rows into
 * locked bitmap memory. No static state is kept; each call builds its own lookup tables and
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;

namespace IronPdf.Extensions
{
    internal static partial class xmutug
    {
        /// <summary>
        /// Swaps the red and blue bytes of packed 24-bit pixels in place.
        /// </summary>
        /// <param name="pixels">Packed RGB pixel data.</param>
        /// <returns>
        /// The same array with BGR ordering, or <c>null</c> when no data was given.
        /// </returns>
        private static byte[] SwapRedAndBlue(byte[] pixels)
        {
            // A null array is passed straight back, so GetPixelBytes can hand its result on
            // without a null check of its own.
            if (pixels == null) return null;

            // Each group of three bytes is one pixel. The loop needs a length that is a multiple
            // of 3, because index i + 2 must exist for every i it visits. The caller's array is
            // changed in place, and the same reference is returned.
            for (int i = 0; i < pixels.Length; i += 3)
            {
                byte red = pixels[i];
                pixels[i] = pixels[i + 2];
                pixels[i + 2] = red;
            }
            return pixels;
        }

        /// <summary>
        /// Passes each entry of the stream dictionary's ebiudz map to an action, and does nothing
        /// when the dictionary is null.
        /// </summary>
        private static void DumpEntries(this xmuypg dictionary, Action<xmuypq, xmuypn> action = null)
        {
            if (dictionary == null) return;

            // With no action given, each key and value is formatted and handed to xmuxlr.etqdqh
            // with ConsoleColor.DarkYellow.
            action = action ?? ((key, value) => xmuxlr.etqdqh(string.Format(xmuzql.dmgoay("", 58914), key, value), ConsoleColor.DarkYellow));
            foreach (var keyValuePair in dictionary.ebiudz)
            {
                // Each raw key is wrapped in a new xmuypq before it reaches the action, so the
                // action always receives the wrapped form of the key.
                action(new xmuypq(keyValuePair.Key), keyValuePair.Value);
            }
        }

        /// <summary>
        /// Maps a PDF bit depth, plus whether the color space is indexed or gray, to a GDI+ pixel
        /// format. For example, 8 bits with a GrayColorSpace gives Format8bppIndexed, and 8 bits
        /// with a plain RGB space gives Format24bppRgb, which holds three 8-bit samples per pixel.
        /// </summary>
        private static PixelFormat GetPixelFormat(PdfColorSpace colorSpace, int bitsPerComponent, bool indexed = false)
        {
            switch (bitsPerComponent)
            {
                case 1: return PixelFormat.Format1bppIndexed;
                case 2: return PixelFormat.Format4bppIndexed;
                // A depth of 4 is accepted only for indexed spaces. A non-indexed 4-bit image
                // breaks out of the switch and reaches the exception.
                case 4:
                    if (indexed) return PixelFormat.Format4bppIndexed;
                    break;
                case 8:
                    // The type test is used here rather than IsRgb, because GrayColorSpace derives
                    // from RgbColorSpace and so also reports IsRgb as true.
                    if (indexed || colorSpace is GrayColorSpace) return PixelFormat.Format8bppIndexed;
                    else return PixelFormat.Format24bppRgb;
            }

            // Any depth not handled above, such as 16, throws ArgumentException with the depth
            // formatted into the message.
            throw new ArgumentException(string.Format(xmuzql.dmgoay("", 61842), bitsPerComponent), xmuzql.dmgoay("", 60929));
        }

        /// <summary>
        /// Creates a 1-bit bitmap from fax-encoded image data.
        /// </summary>
        private static Image DecodeFaxImage(xmuypg dictionary)
        {
            // The ImageInfo constructor throws when wsslep fails, so this decoder only runs on
            // dictionaries that pass that check.
            ImageInfo info = new ImageInfo(dictionary);

            // Indexed is forced to true, so a 1-bit fax image maps to Format1bppIndexed.
            var pixelFormat = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, true);
            var bitmap = new Bitmap(info.Width, info.Height, pixelFormat);

            // The decode-parameter object is resolved through xmutui.uovrbx and cast with as. If
            // it is not an xmuypg, FaxParameters gets null and keeps its defaults, where BlackIs1
            // is false and the white-first palette is chosen. With BlackIs1 set, palette entry 0
            // is black and entry 1 is white.
            if (new FaxParameters(xmutui.uovrbx(dictionary.ebiudz[xmuzql.dmgoay("", 61248)]) as xmuypg).BlackIs1)
                bitmap.Palette = IndexedColorSpace.PaletteOf(Color.Black, Color.White);
            else
                bitmap.Palette = IndexedColorSpace.PaletteOf(Color.White, Color.Black);

            // wssleg receives the image info and the stream's prctsw bytes, and its result becomes
            // the source stream for the row decoder.
            using (var sourceBitmapData = new MemoryStream(wssleg(info, dictionary.ebiuea.prctsw)))
            {
                using (var decodedBitmapData = xmuuri.gwsxuu(xmuzql.dmgoay("", 61725), xmuzql.dmgoay("", 61614), sourceBitmapData, new xmuurq()))
                {
                    // A null decoder result makes this method return null instead of a bitmap.
                    if (decodedBitmapData == null)
                    {
                        return null;
                    }

                    // One buffer, sized by gwsxvo, is reused for every row.
                    var decodedBytes = new byte[decodedBitmapData.gwsxvo()];

                    // gwsxxk is called once for each row index, and the buffer is copied into that
                    // row before the next call overwrites it.
                    for (var y = 0; y < info.Height; y++)
                    {
                        decodedBitmapData.gwsxxk(decodedBytes, y);
                        var rowRectangle = new Rectangle(0, y, info.Width, 1);
                        // Locking a rectangle one pixel high makes Scan0 point at the start of row
                        // y, so each copy writes exactly one row.
                        var bitmapData = bitmap.LockBits(rowRectangle, ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                        // Math.Abs is needed because GDI+ reports a negative Stride for bottom-up
                        // bitmaps. Math.Min keeps the copy within both the decoded buffer and the
                        // locked row, whichever is shorter.
                        Marshal.Copy(decodedBytes, 0, bitmapData.Scan0, Math.Min(decodedBytes.Length, Math.Abs(bitmapData.Stride)));
                        bitmap.UnlockBits(bitmapData);
                    }
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Creates an image from JPEG-encoded data.
        /// </summary>
        private static Image DecodeJpegImage(xmuypg dictionary)
        {
            // The MemoryStream is left undisposed; System.Drawing needs the source stream to stay
            // open for as long as an Image made from it is in use.
            return Image.FromStream(new MemoryStream(dictionary.ebiuea.prctsw));
        }

        /// <summary>
        /// Creates a bitmap from decoded pixel data.
        /// </summary>
        private static Image DecodeRawImage(xmuypg dictionary)
        {
            var info = new ImageInfo(dictionary);

            // The indexed flag drives both the pixel-format choice and the palette branch below.
            var indexed = info.ColorSpace.IsIndexed;
            var pixelFormat = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed);

            var image = new Bitmap(info.Width, info.Height, pixelFormat);

            // The branches are tested in order. Only jkxheg is both indexed and RGB. A gray space
            // is not indexed and falls to the second branch. An IndexedIccColorSpace reports
            // IsIccBased but not IsRgb, so it reaches the third branch.
            if (indexed && info.ColorSpace.IsRgb)
                image.Palette = ((jkxheg)info.ColorSpace).oayxru();
            else if (info.ColorSpace is GrayColorSpace)
                image.Palette = ((GrayColorSpace)info.ColorSpace).CreatePalette(info.BitsPerComponent);
            else if (indexed && info.ColorSpace.IsIccBased)
                image.Palette = ((IndexedIccColorSpace)info.ColorSpace).oayxru();
            else if (info.ColorSpace.IsIccBased && !indexed)
            {
                // GetPalette returns a gray palette only for one-component profiles. For
                // three-component profiles it returns null, and the bitmap keeps the palette it
                // was created with.
                var palette = ((IccBasedColorSpace)info.ColorSpace).GetPalette(info.BitsPerComponent);
                if (palette != null)
                    image.Palette = palette;
            }

            // Lab samples are converted to RGB triples of the same byte count before any copying.
            // All other spaces use the prctsv bytes as they are.
            byte[] bytes = info.ColorSpace.IsLab ? ((jkxhem)info.ColorSpace).ConvertToRgb(dictionary.ebiuea.prctsv) : dictionary.ebiuea.prctsv;
            // GDI+ stores Format24bppRgb pixels as blue, green, red in memory, while the PDF
            // samples run red, green, blue, so only this format needs the swap.
            bytes = pixelFormat == PixelFormat.Format24bppRgb ? SwapRedAndBlue(bytes) : bytes;

            var bitmapData = image.LockBits(new Rectangle(0, 0, info.Width, info.Height), ImageLockMode.WriteOnly, pixelFormat);

            // Bits 8 to 15 of a GDI+ PixelFormat value hold its bits per pixel. For example,
            // Format24bppRgb yields 24, Format8bppIndexed yields 8, and Format1bppIndexed yields
            // 1.
            int bitsPerPixel = (int)pixelFormat >> 8 & 0xFF;
            // The source rows are tightly packed. A 10-pixel 1-bit row needs ceil(10 / 8.0) = 2
            // bytes, and a 5-pixel 24-bit row needs 15 bytes, while the bitmap Stride rounds up to
            // a multiple of 4, which would be 16 here.
            int bytesPerScanLine = (int)Math.Ceiling(bitmapData.Width * bitsPerPixel / 8.0);

            // Rows are copied one at a time because the source offset advances by bytesPerScanLine
            // while the destination advances by Stride, and the two differ whenever padding
            // exists.
            for (int scanLine = 0; scanLine < bitmapData.Height; scanLine++)
            {
                int sourceOffset = scanLine * bytesPerScanLine;
                // The byte array must hold at least Height × bytesPerScanLine bytes; a shorter
                // array makes Marshal.Copy throw during the last rows.
                Marshal.Copy(bytes, sourceOffset, bitmapData.Scan0 + scanLine * bitmapData.Stride, bytesPerScanLine);
            }

            // The pixels written through Scan0 are committed to the bitmap by UnlockBits, so the
            // image must not be returned before this call.
            image.UnlockBits(bitmapData);

            return image;
        }

        /// <summary>
        /// Unwinds all but the last filter of a filter chain and returns a
        /// dictionary that names only the remaining filter.
        /// </summary>
        private static xmuypg DecodeFilterChain(xmuypg dictionary)
        {
            // Only the filters listed in this table can be unwound ahead of the last one. Each
            // entry maps a filter name to a function from input bytes to output bytes.
            var filterMappings = new Dictionary<string, Func<byte[], byte[]>>
            {
                { xmuzql.dmgoay("", 59745), data => new xmuysk().xxlyow(data) }
            };

            // Only the items for which xmutui.uovrcc is true are kept, as their dnqgcl strings.
            // Any other items in the array are silently dropped.
            var filters = ((xmuyoz)dictionary.ebiudz[xmuzql.dmgoay("", 58152)]).cbccnl
                .Where(item => xmutui.uovrcc(item))
                .Select(item => ((xmuypq)item).dnqgcl)
                .ToList();

            // A chain with a single name needs no decoding. A clone is made with the array
            // replaced by that lone name, so the original dictionary is left untouched.
            if (filters.Count == 1)
            {
                var cloned = dictionary.gwkijk();
                cloned.ebiudz[xmuzql.dmgoay("", 58152)] = new xmuypq(filters[0]);
                return cloned;
            }

            // Decoding starts from the stream's prctsw bytes, and each filter except the last is
            // applied in array order. For a chain [A, B], only A is run here, and B is left for
            // the caller's per-filter decoder.
            var dataBytes = dictionary.ebiuea.prctsw;
            for (var i = 0; i < filters.Count - 1; i++)
            {
                // A filter that has no mapping stops the whole chain with NotSupportedException.
                // The message carries the full joined chain and the filter that could not be
                // handled.
                if (!filterMappings.ContainsKey(filters[i]))
                {
                    throw new NotSupportedException(string.Concat(
                        xmuzql.dmgoay("", 60248),
                        string.Join(xmuzql.dmgoay("", 60661), filters),
                        xmuzql.dmgoay("", 63264),
                        filters[i],
                        xmuzql.dmgoay("", 61533)));
                }
                dataBytes = filterMappings[filters[i]].Invoke(dataBytes);
            }

            // A fresh dictionary is built with the last filter name stored first, then the
            // remaining entries copied in.
            var result = new xmuypg();
            result.ebiudz.Add(xmuzql.dmgoay("", 58152), new xmuypq(filters.Last()));
            // Entries whose key matches the excluded string, compared with case ignored, are
            // skipped. The ebiudz.Add calls throw if a copied key is already present in the new
            // dictionary.
            foreach (var entry in dictionary.ebiudz.Where(entry => !string.Equals(entry.Key, xmuzql.dmgoay("", 61535), StringComparison.OrdinalIgnoreCase)))
            {
                result.ebiudz.Add(entry.Key, entry.Value);
            }
            // The partly decoded bytes become the new dictionary's data through gwkijl, so later
            // decoders see the output of the earlier filters.
            result.gwkijl(dataBytes);

            return result;
        }

        /// <summary>
        /// Creates a raw stream of decoded fax image bits.
        /// </summary>
        private static byte[] DecodeFaxBytes(xmuypg dictionary)
        {
            var info = new ImageInfo(dictionary);

            // Both streams are disposed when the method leaves, whether it returns normally or
            // throws.
            using (var sourceImageData = new MemoryStream(wssleg(info, dictionary.ebiuea.prctsw)))
            using (var decodedImageData = xmuuri.gwsxuu(xmuzql.dmgoay("", 60128), xmuzql.dmgoay("", 61614), sourceImageData, new xmuurq()))
            {
                // gwsxvo gives the size of one decoded row, which is used both as the row buffer
                // length and as the row step in the output.
                var bytesPerLine = decodedImageData.gwsxvo();
                var decodedBuffer = new byte[bytesPerLine];

                // The output holds every row back to back with no padding. For example, 216 bytes
                // per row and a height of 100 give 21600 bytes.
                var decodedBytes = new byte[bytesPerLine * info.Height];
                for (var y = 0; y < info.Height; y++)
                {
                    decodedImageData.gwsxxk(decodedBuffer, y);
                    // Row y lands at offset bytesPerLine × y, so row 2 of a 216-byte image starts
                    // at byte 432.
                    Array.Copy(decodedBuffer, 0, decodedBytes, bytesPerLine * y, bytesPerLine);
                }

                return decodedBytes;
            }
        }

        /// <summary>
        /// Returns the stored data of a PDF image stream unchanged.
        /// </summary>
        private static byte[] GetRawBytes(xmuypg dictionary)
        {
            // No decoding is done; the stored bytes are returned as they are, so the caller
            // receives the encoded data itself.
            return dictionary.ebiuea.prctsw;
        }

        /// <summary>
        /// Creates raw pixel data from a PDF image stream.
        /// </summary>
        /// <returns>
        /// Pixel data, with red and blue swapped for 24-bit images.
        /// </returns>
        private static byte[] GetPixelBytes(xmuypg dictionary)
        {
            var info = new ImageInfo(dictionary);

            var indexed = info.ColorSpace.IsIndexed;
            // The same format rule as DecodeRawImage decides the swap, so these bytes match the
            // layout a GDI+ 24-bit bitmap would use. Unlike DecodeRawImage, no Lab conversion is
            // applied.
            if (GetPixelFormat(info.ColorSpace, info.BitsPerComponent, indexed) == PixelFormat.Format24bppRgb)
            {
                return SwapRedAndBlue(dictionary.ebiuea.prctsv);
            }
            else
            {
                return dictionary.ebiuea.prctsv;
            }
        }

        /// <summary>
        /// Writes one TIFF directory entry of 12 bytes: a 2-byte tag, a 2-byte type, a 4-byte count
        /// and a 4-byte value. A null stream is ignored.
        /// </summary>
        private static void WriteTiffTag(Stream stream, BitMiracle.LibTiff.Classic.TiffTag tag, BitMiracle.LibTiff.Classic.TiffType type, uint count, uint value)
        {
            if (stream == null) return;

            // BitConverter uses the machine's byte order. On little-endian hosts, the first two
            // bytes written are the low 16 bits of the tag, and the same holds for the type on the
            // next line.
            stream.Write(BitConverter.GetBytes((uint)(int)tag), 0, 2);
            stream.Write(BitConverter.GetBytes((uint)(short)type), 0, 2);
            stream.Write(BitConverter.GetBytes(count), 0, 4);
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// Acts as the gate for wssleq, wssler and ImageInfo. It holds only for a non-null
        /// dictionary whose two wkaizr lookups equal their expected strings.
        /// </summary>
        public static bool wsslep(this xmuypg dictionary) =>
            dictionary != null
            && dictionary.ebiudz.wkaizr(xmuzql.dmgoay("", 58302)) == xmuzql.dmgoay("", 62457)
            && dictionary.ebiudz.wkaizr(xmuzql.dmgoay("", 63623)) == xmuzql.dmgoay("", 62611);

        /// <summary>
        /// Gets a System.Drawing.Image from a PDF image stream.
        /// </summary>
        /// <returns>
        /// A System.Drawing.Image object, if the source data can be
        /// converted, otherwise <c>Null</c>.
        /// </returns>
        public static Image wssleq(this xmuypg dictionary)
        {
            // Dictionaries that fail the gate give null rather than an exception.
            if (!xmutug.wsslep(dictionary)) return null;

            // This fallback is used for any filter name missing from the table, and it simply
            // yields null.
            Func<xmuypg, Image> convert = stream => null;
            var imageFilters = new Dictionary<string, Func<xmuypg, Image>>
            {
                { xmuzql.dmgoay("", 59888), DecodeFaxImage },
                { xmuzql.dmgoay("", 63561), DecodeJpegImage },
                { xmuzql.dmgoay("", 62138), DecodeRawImage }
            };

            string filterName = null;
            var filter = dictionary.ebiudz[xmuzql.dmgoay("", 60101)];
            // A name value selects a decoder directly. An array value is flattened first. Any
            // other value leaves filterName null.
            if (xmutui.uovrcc(filter))
            {
                filterName = ((xmuypq)filter).dnqgcl;
            }
            else if (xmutui.uovrby(filter))
            {
                // The reduced dictionary goes back through wssleq. This only ends because the
                // returned dictionary no longer holds an array under the key read above.
                return wssleq(DecodeFilterChain(dictionary));
            }

            // A null name is looked up as string.Empty, because Dictionary.ContainsKey throws
            // ArgumentNullException for a null key.
            return imageFilters.ContainsKey(filterName ?? string.Empty)
                ? imageFilters[filterName].Invoke(dictionary)
                : convert.Invoke(dictionary);
        }

        /// <summary>
        /// Gets the image bytes from a PDF image stream, with supported
        /// compression unwound.
        /// </summary>
        /// <returns>
        /// A byte array of image bytes if the image type is supported, otherwise <c>Null</c>.
        /// </returns>
        public static byte[] wssler(this xmuypg dictionary)
        {
            // As in wssleq, a dictionary that fails the gate returns null.
            if (!xmutug.wsslep(dictionary)) return null;

            Func<xmuypg, byte[]> convert = stream => null;
            // A parallel table to the one in wssleq, but each converter returns bytes instead of
            // an Image.
            var dataConverters = new Dictionary<string, Func<xmuypg, byte[]>>
            {
                { xmuzql.dmgoay("", 61489), DecodeFaxBytes },
                { xmuzql.dmgoay("", 59299), GetRawBytes },
                { xmuzql.dmgoay("", 61266), GetPixelBytes }
            };

            string filterName = null;
            var filter = dictionary.ebiudz[xmuzql.dmgoay("", 57989)];
            if (xmutui.uovrcc(filter))
            {
                filterName = ((xmuypq)filter).dnqgcl;
            }
            else if (xmutui.uovrby(filter))
            {
                // The array case is flattened and passed back in, just as wssleq does for images.
                return wssler(DecodeFilterChain(dictionary));
            }

            // An unknown or missing filter name falls through to the fallback and returns null.
            return dataConverters.ContainsKey(filterName ?? string.Empty)
                ? dataConverters[filterName].Invoke(dictionary)
                : convert.Invoke(dictionary);
        }

        // Size, bit depth and color space of a PDF image stream.
        private class ImageInfo
        {
            public int Parameter { get; set; }
            public int Height { get; set; }
            public int Width { get; set; }
            public int BitsPerComponent { get; set; }
            public PdfColorSpace ColorSpace { get; set; }

            public ImageInfo(xmuypg dictionary)
            {
                // The null and gate checks run before any entry is read, so every ImageInfo comes
                // from a dictionary that passes wsslep.
                if (dictionary == null) throw new ArgumentNullException(xmuzql.dmgoay("", 60491), xmuzql.dmgoay("", 61947));
                if (!xmutug.wsslep(dictionary)) throw new ArgumentException(xmuzql.dmgoay("", 61934), xmuzql.dmgoay("", 60491));

                // The four numeric fields are read with wkaizg, and the color space is handled
                // separately below.
                this.Height = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 59431));
                this.Width = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 61904));
                this.BitsPerComponent = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 60959));
                this.Parameter = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 63603));
                // A color space entry, when present, is built by ColorSpaceFactory, which may
                // throw for unsupported spaces. The early return keeps the RGB default below from
                // overwriting it.
                if (dictionary.ebiudz.TryGetValue(xmuzql.dmgoay("", 57625), out xmuypn colorSpace))
                {
                    this.ColorSpace = ColorSpaceFactory.Create(colorSpace);
                    return;
                }
                // A stream with no color space entry is treated as RGB.
                this.ColorSpace = new RgbColorSpace();
            }

            public override string ToString()
            {
                Func<IEnumerable<string>> describeColors = DescribeColors;
                // The color details are filled in only for jkxheg spaces. For any other space the
                // last argument is null, which string.Format renders as empty text.
                return string.Format(
                    xmuzql.dmgoay("", 62006),
                    this.Width,
                    this.Height,
                    this.BitsPerComponent,
                    this.ColorSpace is jkxheg
                        ? string.Format(xmuzql.dmgoay("", 59252), ((IndexedColorSpace)this.ColorSpace).ColorCount, string.Join(xmuzql.dmgoay("", 58967), describeColors()))
                        : null);
            }

            IEnumerable<string> DescribeColors()
            {
                var colors = ((jkxheg)this.ColorSpace).Colors;
                // Each table entry is formatted with its index and its alpha, red, green and blue
                // values.
                return colors.Select((color, index) => string.Format(xmuzql.dmgoay("", 63329), index, color.A, color.R, color.G, color.B));
            }
        }

        // Decode parameters of a fax-encoded image.
        private class FaxParameters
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

            /// <summary>
            /// With no dictionary, Columns is 1728 and EndOfBlock is true. Every other field keeps
            /// its default of 0 or false.
            /// </summary>
            public FaxParameters()
            {
                this.Columns = 1728;
                this.EndOfBlock = true;
            }

            public FaxParameters(xmuypg dictionary) : this()
            {
                // A null dictionary keeps the defaults, which DecodeFaxImage relies on when its
                // parameter object is missing.
                if (dictionary == null) return;

                // Each field is overwritten only when its key is present, so absent keys keep the
                // defaults. Integer fields are read with wkaizg and flag fields with wkaizc.
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 62890))) K = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 62890));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 58920))) EndOfLine = dictionary.ebiudz.wkaizc(xmuzql.dmgoay("", 58920));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 61496))) EncodedByteAlign = dictionary.ebiudz.wkaizc(xmuzql.dmgoay("", 61496));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 60922))) Columns = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 60922));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 63495))) Rows = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 63495));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 62961))) EndOfBlock = dictionary.ebiudz.wkaizc(xmuzql.dmgoay("", 62961));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 62087))) BlackIs1 = dictionary.ebiudz.wkaizc(xmuzql.dmgoay("", 62087));
                if (dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 58327))) DamagedRowsBeforeError = dictionary.ebiudz.wkaizg(xmuzql.dmgoay("", 58327));
            }
        }

        /// <summary>
        /// Every flag defaults to false. Each subclass switches on only the flags that describe it,
        /// and DecodeRawImage and GetPixelFormat test those flags to choose palettes and formats.
        /// </summary>
        private abstract class PdfColorSpace
        {
            public virtual bool IsUnspecified => false;

            public virtual bool IsRgb => false;

            public virtual bool IsIndexed => false;

            public virtual bool IsIccBased => false;

            public virtual bool IsLab => false;
        }

        /// <summary>
        /// Base of color spaces that map pixel values through a color table.
        /// </summary>
        private abstract class IndexedColorSpace : PdfColorSpace
        {
            /// <summary>
            /// Holds the highest table index, not the count.
            /// </summary>
            private int highestIndex;

            /// <summary>
            /// Gets the number of colors in the table.
            /// </summary>
            public int ColorCount
            {
                // The count is one more than the highest index, so a table whose highest index is
                // 255 has 256 colors.
                get { return highestIndex + 1; }
                private set { highestIndex = value; }
            }

            public override bool IsIndexed => true;

            /// <summary>
            /// The setter stores its argument as the highest index, so ColorCount then reads back
            /// highestIndex + 1.
            /// </summary>
            protected IndexedColorSpace(int highestIndex) => this.ColorCount = highestIndex;

            public abstract ColorPalette oayxru();

            protected virtual ColorPalette NewPaletteForColors() => NewPalette(this.ColorCount);

            /// <summary>
            /// Dispatches on the kind of lookup object, using the xmutui tests, to one of the three
            /// overloads. Any other kind throws ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(xmuypn lookup)
            {
                if (xmutui.uovrby(lookup)) return GetLookupBytes(lookup as xmuyoz);
                if (xmutui.uovrch(lookup)) return GetLookupBytes(lookup as xmuyuv);
                if (xmutui.uovrci(lookup)) return GetLookupBytes(lookup as xmuyqj);
                throw new ArgumentException(xmuzql.dmgoay("", 62093), xmuzql.dmgoay("", 62363));
            }

            /// <summary>
            /// This is an iterator, so the null check does not run until the result is first
            /// enumerated.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(xmuyoz array)
            {
                if (array == null)
                    throw new ArgumentNullException(xmuzql.dmgoay("", 60162), xmuzql.dmgoay("", 61020));

                // Items that are not xmuypl yield 0, which keeps the byte positions aligned with
                // the array positions. Convert.ToByte throws OverflowException for values outside
                // 0 to 255.
                foreach (var item in array.cbccnl)
                {
                    var number = item as xmuypl;
                    if (number == null)
                        yield return 0;
                    else
                        yield return Convert.ToByte(number.hooqln);
                }
            }

            protected virtual IEnumerable<byte> GetLookupBytes(xmuyuv reference)
            {
                if (reference == null) throw new ArgumentNullException(xmuzql.dmgoay("", 62711), xmuzql.dmgoay("", 60461));
                var stream = reference.utvtrd as xmuypg;
                // A reference whose target is not an xmuypg gives an empty table instead of an
                // error.
                return stream == null ? new byte[0] : stream.ebiuea.prctsv;
            }

            protected virtual IEnumerable<byte> GetLookupBytes(xmuyqj text)
            {
                if (text == null) throw new ArgumentNullException(xmuzql.dmgoay("", 61061), xmuzql.dmgoay("", 63348));
                // Each character is cast to a byte, so only its low 8 bits are kept.
                return text.oqicqu.Select(c => (byte)c).ToArray();
            }

            /// <summary>
            /// Creates an empty palette with the given number of entries.
            /// </summary>
            public static ColorPalette NewPalette(int count)
            {
                // ColorPalette has no public constructor. Reflection calls its non-public instance
                // constructor, which takes the entry count.
                var type = typeof(ColorPalette);
                var bindingFlags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                var binder = (System.Reflection.Binder)null;
                var args = new object[] { count };
                return (ColorPalette)Activator.CreateInstance(type, bindingFlags, binder, args, System.Globalization.CultureInfo.InvariantCulture);
            }

            public static ColorPalette PaletteOf(params Color[] colors)
            {
                return PaletteFrom(colors);
            }

            public static ColorPalette PaletteFrom(IEnumerable<Color> colors)
            {
                // The colors are enumerated twice: once by Count for the size, and again by the
                // loop.
                ColorPalette palette = NewPalette(colors.Count());

                // Each parallel step writes a different index, so the writes never overlap. The
                // palette is complete once ForEach returns.
                Parallel.ForEach(colors, (color, state, index) => palette.Entries[index] = color);

                return palette;
            }
        }

        /// <summary>
        /// Indexed color space with an RGB color table.
        /// </summary>
        private partial class jkxheg : IndexedColorSpace
        {
            /// <summary>
            /// The lookup object is kept as given, and the colors are read from it only when Colors
            /// is first accessed.
            /// </summary>
            private readonly xmuypn lookup;
            protected Color[] colors;

            /// <summary>
            /// A null lookup throws at once, so EnumerateColors can assume it exists.
            /// </summary>
            public jkxheg(xmuypn lookup, int highestIndex) : base(highestIndex)
            {
                if (lookup == null) throw new ArgumentNullException(xmuzql.dmgoay("", 63185), xmuzql.dmgoay("", 62631));
                this.lookup = lookup;
            }

            /// <summary>
            /// Reads three bytes per color, red then green then blue. ColorCount × 3 bytes are
            /// needed; a shorter table throws IndexOutOfRangeException during enumeration.
            /// </summary>
            protected virtual IEnumerable<Color> EnumerateColors()
            {
                var lookupBytes = GetLookupBytes(this.lookup).ToArray();
                var colorCount = this.ColorCount;
                for (var index = 0; index < colorCount; index++)
                {
                    // Entry index uses bytes 3 × index to 3 × index + 2. For example, entry 1
                    // reads bytes 3, 4 and 5.
                    yield return Color.FromArgb(lookupBytes[index * 3], lookupBytes[index * 3 + 1], lookupBytes[index * 3 + 2]);
                }
            }

            public override bool IsRgb => true;

            /// <summary>
            /// Gets the color table.
            /// </summary>
            public virtual Color[] Colors => colors ?? (colors = EnumerateColors().ToArray());
        }

        /// <summary>
        /// ICC-based color space with one or three components.
        /// </summary>
        private class IccBasedColorSpace : PdfColorSpace
        {
            private PdfColorSpace alternate;

            /// <summary>
            /// Resolves a reference first, then takes element 1 of the array as the profile
            /// dictionary. A null lookup entry throws NotSupportedException.
            /// </summary>
            public IccBasedColorSpace(xmuypn value)
            {
                if (value is xmuyuv reference) value = reference.utvtrd;

                var profile = xmutui.uovrbx((value as xmuyoz).cbccnl[1]) as xmuypg;
                if (profile.ebiudz[xmuzql.dmgoay("", 60948)] == null)
                    throw new NotSupportedException(xmuzql.dmgoay("", 63226));

                // The component count chooses the alternate space. A count of 1 gives gray and 3
                // gives RGB; any other count, such as 4, throws NotSupportedException.
                var components = profile.ebiudz.wkaizg(xmuzql.dmgoay("", 62357));
                switch (components)
                {
                    case 1:
                        this.alternate = new GrayColorSpace();
                        break;
                    case 3:
                        this.alternate = new RgbColorSpace();
                        break;
                    default:
                        throw new NotSupportedException(string.Format(xmuzql.dmgoay("", 58240), components));
                }
            }

            /// <summary>
            /// Creates a grey palette for one-component profiles.
            /// </summary>
            /// <returns>
            /// The palette, or <c>null</c> for other profiles.
            /// </returns>
            public ColorPalette GetPalette(int bitsPerComponent)
            {
                // Only a gray alternate yields a palette. An RGB alternate returns null, which
                // DecodeRawImage checks before assigning.
                var gray = this.alternate as GrayColorSpace;
                return gray?.CreatePalette(bitsPerComponent);
            }

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// Indexed color space whose base is ICC-based.
        /// </summary>
        private class IndexedIccColorSpace : IndexedColorSpace
        {
            private readonly IndexedColorSpace table;

            /// <summary>
            /// Reads the profile the same way IccBasedColorSpace does, after resolving a reference
            /// to the base.
            /// </summary>
            public IndexedIccColorSpace(xmuypn baseSpace, int highestIndex, xmuypn lookup) : base(highestIndex)
            {
                if (baseSpace is xmuyuv reference) baseSpace = reference.utvtrd;

                var profile = xmutui.uovrbx((baseSpace as xmuyoz).cbccnl[1]) as xmuypg;
                if (profile.ebiudz[xmuzql.dmgoay("", 61932)] == null) throw new NotSupportedException(xmuzql.dmgoay("", 63065));
                // The RGB lookup table is built only when the profile reports three components.
                if (profile.ebiudz.wkaizg(xmuzql.dmgoay("", 59991)) == 3)
                    this.table = new jkxheg(lookup, highestIndex);
            }

            /// <summary>
            /// The palette comes from the inner jkxheg table, so the lookup layout is the same
            /// three bytes per color.
            /// </summary>
            public override ColorPalette oayxru() => this.table.oayxru();

            public override bool IsIccBased => true;
        }

        /// <summary>
        /// RGB color space.
        /// </summary>
        private class RgbColorSpace : PdfColorSpace
        {
            public override bool IsRgb => true;
        }

        /// <summary>
        /// Greyscale color space.
        /// </summary>
        private class GrayColorSpace : RgbColorSpace
        {
            /// <summary>
            /// Creates an evenly spaced grey palette for the given bit depth.
            /// </summary>
            public ColorPalette CreatePalette(int bitsPerComponent)
            {
                // Depths above 8 bits throw ArgumentException.
                if (bitsPerComponent > 8) throw new ArgumentException(xmuzql.dmgoay("", 57349), xmuzql.dmgoay("", 59712));

                // A depth of 1 gives 2 entries, and deeper depths give 2^bits entries, so a depth
                // of 2 gives 4 entries and a depth of 8 gives 256.
                var colorCount = bitsPerComponent > 1 ? Convert.ToInt32(Math.Pow(2D, bitsPerComponent)) : bitsPerComponent + 1;
                var palette = IndexedColorSpace.NewPalette(colorCount);

                Parallel.For(0, colorCount,
                        i =>
                        {
                            // The levels are spread evenly from 0 to 255. With 4 entries the step
                            // is 85, giving 0, 85, 170 and 255.
                            var level = (int)Math.Floor(255D / (colorCount - 1) * i);
                            palette.Entries[i] = Color.FromArgb(level, level, level);
                        });

                return palette;
            }
        }

        /// <summary>
        /// Reports only IsUnspecified, so none of the palette or conversion branches apply to it.
        /// </summary>
        private class UnspecifiedColorSpace : PdfColorSpace
        {
            public override bool IsUnspecified => true;
        }

        /// <summary>
        /// CIE L*a*b* color space.
        /// </summary>
        private partial class jkxhem : PdfColorSpace
        {
            /// <summary>
            /// These arrays are filled in place by the Read methods, which copy into them by
            /// position.
            /// </summary>
            private double[] whitePoint;
            private xmuypg parameters;
            private double[] gamma;
            private double[] matrix;
            private double[] range;

            /// <summary>
            /// Takes XYZ triples through a second 3x3 transform whose constants come from
            /// xmuzqi.dmgoar. A two-part curve is then applied to every value, and each result is
            /// scaled by 255 and rounded to a byte.
            /// </summary>
            private byte[] XyzToBytes(double[] xyz)
            {
                var result = new double[xyz.Length];

                for (var i = 0; i < result.Length; i += 3)
                {
                    result[i] = xyz[i] * xmuzqi.dmgoar(2) + xyz[i + 1] * xmuzqi.dmgoar(3) + xyz[i + 2] * xmuzqi.dmgoar(4);
                    result[i + 1] = xyz[i] * xmuzqi.dmgoar(5) + xyz[i + 1] * xmuzqi.dmgoar(6) + xyz[i + 2] * xmuzqi.dmgoar(7);
                    result[i + 2] = xyz[i] * xmuzqi.dmgoar(8) + xyz[i + 1] * xmuzqi.dmgoar(9) + xyz[i + 2] * xmuzqi.dmgoar(10);
                }

                for (var i = 0; i < result.Length; i++)
                {
                    // Values above the threshold use the power form a × v^p − b. Values at or
                    // below it use a linear factor instead.
                    if (result[i] > xmuzqi.dmgoar(11))
                        result[i] = xmuzqi.dmgoar(12) * (float)Math.Pow(result[i], xmuzqi.dmgoar(13)) - xmuzqi.dmgoar(14);
                    else
                        result[i] = result[i] * xmuzqi.dmgoar(15);
                }
                // The output has one byte per input value, so ConvertToRgb returns an array
                // exactly as long as its input.
                return result.Select(value => (byte)Math.Round(value * 255.0)).ToArray();
            }

            /// <summary>
            /// Each sample byte is scaled to the range 0 to 1 and raised to the gamma of its own
            /// channel. The three results are then combined with the nine matrix values, where
            /// matrix[0], [3] and [6] weight the three channels for the first output value.
            /// </summary>
            private double[] ToXyz(byte[] components)
            {
                var result = new double[components.Length];

                for (var i = 0; i < result.Length; i += 3)
                {
                    // The loop steps by 3, so the input length must be a multiple of 3.
                    result[i] = matrix[0] * Math.Pow(components[i] / 255.0, gamma[0]) +
                      matrix[3] * Math.Pow(components[i + 1] / 255.0, gamma[1]) +
                      matrix[6] * Math.Pow(components[i + 2] / 255.0, gamma[2]);
                    result[i + 1] = matrix[1] * Math.Pow(components[i] / 255.0, gamma[0]) +
                      matrix[4] * Math.Pow(components[i + 1] / 255.0, gamma[1]) +
                      matrix[7] * Math.Pow(components[i + 2] / 255.0, gamma[2]);
                    result[i + 2] = matrix[2] * Math.Pow(components[i] / 255.0, gamma[0]) +
                      matrix[5] * Math.Pow(components[i + 1] / 255.0, gamma[1]) +
                      matrix[8] * Math.Pow(components[i + 2] / 255.0, gamma[2]);
                }
                return result;
            }

            private void ReadWhitePoint(xmuypg dictionary)
            {
                // An absent key leaves the existing white point unchanged.
                if (!dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 58444))) return;

                var values = dictionary.ebiudz.wkaizb(xmuzql.dmgoay("", 58444));
                for (var i = 0; i < values.cbccnl.Count; i++)
                {
                    // Values are copied by position into the existing array, so the array must
                    // already be at least as long as the array that was read.
                    this.whitePoint[i] = values.cbccnl.qyktfs(i);
                }
            }

            /// <summary>
            /// Converts packed three-byte samples to XYZ and then to output bytes. The input bytes
            /// themselves are not changed.
            /// </summary>
            public byte[] ConvertToRgb(byte[] components)
            {
                var xyz = this.ToXyz(components);
                return XyzToBytes(xyz);
            }

            private void ReadGamma(xmuypg dictionary)
            {
                // As with the white point, an absent key keeps the current gamma values.
                if (!dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 62800))) return;

                var values = dictionary.ebiudz.wkaizb(xmuzql.dmgoay("", 62800));
                for (var i = 0; i < values.cbccnl.Count; i++)
                {
                    this.gamma[i] = values.cbccnl.qyktfs(i);
                }
            }

            private void ReadMatrix(xmuypg dictionary)
            {
                // An absent matrix key keeps the current nine values.
                if (!dictionary.ebiudz.ContainsKey(xmuzql.dmgoay("", 57607))) return;

                var values = dictionary.ebiudz.wkaizb(xmuzql.dmgoay("", 57607));
                for (var i = 0; i < values.cbccnl.Count; i++)
                {
                    this.matrix[i] = values.cbccnl.qyktfs(i);
                }
            }

            private void ReadRange(xmuypg dictionary)
            {
                var values = dictionary.ebiudz.wkaizb(xmuzql.dmgoay("", 63060));
                // The range is always a fresh three-element array, so more than three values would
                // overflow it.
                this.range = new double[3];
                for (var i = 0; i < values.cbccnl.Count; i++)
                {
                    this.range[i] = values.cbccnl.qyktfs(i);
                }
            }

            public override bool IsLab => true;
        }

        /// <summary>
        /// Creates color spaces from PDF color space objects.
        /// </summary>
        private class ColorSpaceFactory
        {
            /// <summary>
            /// Finds a color space's name. For an array it takes the name of the first element, for
            /// a name object it takes dnqgcl, and for a reference it resolves the target and looks
            /// again. Any other input gives null.
            /// </summary>
            private static string GetName(xmuypn value)
            {
                if (value == null) return null;
                if (xmutui.uovrby(value)) return GetName(((xmuyoz)value).cbccnl[0]);
                if (xmutui.uovrcc(value)) return ((xmuypq)value).dnqgcl;
                if (xmutui.uovrch(value))
                {
                    var reference = value as xmuyuv;
                    if (reference != null) return GetName(reference.utvtrd);
                }
                return null;
            }

            /// <summary>
            /// Looks up a constructor by the name GetName returns. Unknown names go to the
            /// unsupported function, which throws an exception that includes the name.
            /// </summary>
            public static PdfColorSpace Create(xmuypn value)
            {
                if (value == null) throw new ArgumentNullException(xmuzql.dmgoay("", 62786), xmuzql.dmgoay("", 62053));

                Func<xmuypn, PdfColorSpace> unsupported = item =>
                {
                    throw new Exception(xmuzql.dmgoay("", 60176) + GetName(item) + xmuzql.dmgoay("", 57904));
                };

                IDictionary<string, Func<xmuypn, PdfColorSpace>> dictionary =
                  new Dictionary<string, Func<xmuypn, PdfColorSpace>>
                  {
                      { xmuzql.dmgoay("", 62908), CreateIndexed },
                      { xmuzql.dmgoay("", 59225), item => new RgbColorSpace() },
                      { xmuzql.dmgoay("", 61411), item => new GrayColorSpace() },
                      { xmuzql.dmgoay("", 62741), item => { throw new ArgumentException(xmuzql.dmgoay("", 63683)); } },
                      { xmuzql.dmgoay("", 61406), item => new IccBasedColorSpace(item) },
                      { xmuzql.dmgoay("", 63554), item => new jkxhem(item) }
                  };

                // The name is taken from the whole value, so an array such as [Name, ...] is
                // dispatched on its first element, while the whole array is passed on to the
                // constructor.
                var name = GetName(value);
                return (dictionary.ContainsKey(name) ? dictionary[name] : unsupported).Invoke(value);
            }

            /// <summary>
            /// Reads an indexed color space array: element 1 is the base space, element 2 is the
            /// highest index, and element 3 is the lookup table.
            /// </summary>
            private static PdfColorSpace CreateIndexed(xmuypn value)
            {
                if (value == null) throw new ArgumentNullException(xmuzql.dmgoay("", 60221), xmuzql.dmgoay("", 59652));

                // The value may be the array itself or something that xmutui.uovrbx turns into
                // one. If neither is an array, ArgumentException is thrown.
                var array = value as xmuyoz ?? xmutui.uovrbx(value) as xmuyoz;
                if (array == null) throw new ArgumentException(xmuzql.dmgoay("", 60221), xmuzql.dmgoay("", 61040));

                var baseSpace = xmutui.uovrbx(array.cbccnl[1]);
                var highestIndex = array.cbccnl.qyktfo(2);
                var lookup = array.cbccnl[3];

                // The base space's name chooses between a plain RGB table and an ICC-based one.
                if (GetName(baseSpace) == xmuzql.dmgoay("", 63057))
                    return new jkxheg(lookup, highestIndex);
                if (GetName(baseSpace) == xmuzql.dmgoay("", 61542))
                    return new IndexedIccColorSpace(baseSpace, highestIndex, lookup);

                // Any other base space throws, with its name inserted into the message.
                throw new ArgumentException(xmuzql.dmgoay("", 63735) + GetName(baseSpace) + xmuzql.dmgoay("", 63244));
            }
        }
    }
}

/*
 * Decodes lmbujm objects into a System.Drawing Image (aogcnf) or a byte array (atve) by looking up
 * a decoder under the name stored in the object's filter entry. When that entry is an lmbujf list
 * rather than a single name, ApplyLeadingFilters runs each leading name through its own decoder
 * table and builds a new lmbujm that the caller dispatches again. One decoding path wraps the
 * pguvja bytes in a hand-built TIFF header, opens it through lmbqph.ojfkzf and reads it back one
 * scanline at a time. Other paths return the stored bytes, swap red and blue in them, or hand them
 * to Image.FromStream. ImageInfo supplies width, height, depth and colour space to every decoder;
 * ColorSpaceFactory maps colour-space names onto the nested ColorSpace classes, which
 * GetPixelFormat and the palette code then query.
 */
using BitMiracle.LibTiff.Classic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extension logic for IronPdf.
    /// </summary>
    internal static partial class ImageStreamExtensions
    {
        /// <summary>
        /// Walks every fswkpy entry and passes the action each key wrapped in a new lmbujw,
        /// together with the entry's value.
        /// </summary>
        private static void ForEachEntry(this lmbujm stream,
           Action<lmbujw, lmbujt> action = null)
        {
            // A null lmbujm is not an error here; the method returns without calling the action.
            if (stream == null)
            {
                return;
            }

            foreach (var entry in stream.fswkpy)
            {
                action.Invoke(new lmbujw(entry.Key), entry.Value);
            }
        }

        /// <summary>
        /// Decoder for the atve table that returns the pguvja bytes with no decoding step.
        /// </summary>
        private static byte[] GetRawData(lmbujm stream)
        {
            return stream.fswkpy.pguvja;
        }

        /// <summary>
        /// Hands the pguvja bytes to Image.FromStream. The MemoryStream is not disposed, because
        /// System.Drawing needs the source stream to stay open for as long as the Image is in use.
        /// </summary>
        private static Image DecodeJpegImage(lmbujm stream)
        {
            var data = new MemoryStream(stream.fswkpy.pguvja);
            var image = Image.FromStream(data);
            return image;
        }

        /// <summary>
        /// Picks a GDI+ PixelFormat from the bits per component, whether the colour space counts as
        /// gray, and the paletted flag. Depths that match no branch throw ArgumentException, so an
        /// unsupported depth fails before any bitmap is allocated.
        /// </summary>
        private static PixelFormat GetPixelFormat(ColorSpace colorSpace, int bitsPerComponent, bool paletted = false)
        {
            var bits = bitsPerComponent;
            // At this depth the result depends on whether the source is gray. Only this branch
            // looks at the colour space at all.
            if (bits == lmbyhb.ykscjw(2))
            {
                // A source counts as gray when paletted is set, when it is a GrayColorSpace, or
                // when it is an ICC-based space whose alternate is gray. A null colour space
                // counts as not gray, because the as-cast and the ?. operator turn it into a false
                // comparison instead of an exception.
                if ((paletted ? lmbyhb.ykscjw(1) : (colorSpace is GrayColorSpace || (colorSpace as IccBasedColorSpace)?.IsGray == true ? 1 : 0)) != 0)
                {
                    return (PixelFormat)lmbyhb.ykscjw(5);
                }

                return (PixelFormat)lmbyhb.ykscjw(6);
            }

            // The remaining depths are matched by their offset from a constant. The last case
            // returns a format only for paletted data and otherwise breaks out to the exception
            // below.
            switch (bits - lmbyhb.ykscjw(1))
            {
                case 0:
                    {
                        return (PixelFormat)lmbyhb.ykscjw(3);
                    }
                case 1:
                    {
                        return (PixelFormat)lmbyhb.ykscjw(4);
                    }
                case 3:
                    {
                        if (paletted)
                        {
                            return (PixelFormat)lmbyhb.ykscjw(4);
                        }

                        break;
                    }
            }

            // Reached when no case returned. The message is formatted with the offending
            // bitsPerComponent.
            throw new ArgumentException(string.Format(lmbyha.ykscjw(5585), bitsPerComponent),
                lmbyha.ykscjw(5407));
        }

        /// <summary>
        /// Writes a single directory entry with the tag, type, count and value fields in that
        /// order. Each field is converted with BitConverter, so the bytes follow the machine's byte
        /// order.
        /// </summary>
        private static void WriteTiffTag(Stream stream, TiffTag tag,
            TiffType type, uint count, uint value)
        {
            if (stream == null)
            {
                return;
            }

            // The tag and type enums are widened to uint before conversion, and only a leading
            // slice of each converted array is written. Changing these lengths changes the layout
            // of every entry.
            stream.Write(BitConverter.GetBytes((uint)tag),
                lmbyhb.ykscjw(0), lmbyhb.ykscjw(7));
            stream.Write(BitConverter.GetBytes((uint)type),
                lmbyhb.ykscjw(0), lmbyhb.ykscjw(7));
            stream.Write(BitConverter.GetBytes(count), lmbyhb.ykscjw(0),
                lmbyhb.ykscjw(8));
            stream.Write(BitConverter.GetBytes(value), lmbyhb.ykscjw(0),
                lmbyhb.ykscjw(8));
        }

        /// <summary>
        /// Builds an in-memory TIFF file around raw image bytes: a byte-order header, a fixed run
        /// of directory entries describing a single image, a closing value, and then the payload
        /// itself. DecodeFaxData and DecodeFaxImage open the result as a TIFF stream.
        /// </summary>
        private static byte[] WrapInTiff(ImageInfo info, byte[] data)
        {
            byte[] result;
            // The initial capacity is a header-size constant plus the payload length. MemoryStream
            // still grows on its own if more is written.
            using (var tiff = new MemoryStream(lmbyhb.ykscjw(9) + data.Length))
            {
                // The byte-order marker is chosen from BitConverter.IsLittleEndian. Every later
                // field is produced by BitConverter in native order, so the marker and the data
                // always agree.
                tiff.Write(BitConverter.GetBytes((short)(BitConverter.IsLittleEndian
                    ? lmbyhb.ykscjw(11)
                    : lmbyhb.ykscjw(10))), lmbyhb.ykscjw(0), lmbyhb.ykscjw(7));
                tiff.Write(BitConverter.GetBytes((uint)lmbyhb.ykscjw(12)),
                    lmbyhb.ykscjw(0), lmbyhb.ykscjw(7));
                tiff.Write(BitConverter.GetBytes((uint)lmbyhb.ykscjw(2)),
                    lmbyhb.ykscjw(0), lmbyhb.ykscjw(8));
                tiff.Write(BitConverter.GetBytes((uint)lmbyhb.ykscjw(13)),
                    lmbyhb.ykscjw(0), lmbyhb.ykscjw(7));
                // Most entry values are fixed constants. Only width, height, bits per component
                // and payload length come from the image.
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(14), (TiffType)lmbyhb.ykscjw(8),
                    (uint)lmbyhb.ykscjw(1), (uint)lmbyhb.ykscjw(0));
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(15), (TiffType)lmbyhb.ykscjw(8),
                    (uint)lmbyhb.ykscjw(1), (uint)info.Width);
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(16), (TiffType)lmbyhb.ykscjw(8),
                    (uint)lmbyhb.ykscjw(1), (uint)info.Height);
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(17), (TiffType)lmbyhb.ykscjw(18),
                    (uint)lmbyhb.ykscjw(1), (uint)info.BitsPerComponent);
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(19), (TiffType)lmbyhb.ykscjw(18),
                    (uint)lmbyhb.ykscjw(1), (uint)lmbyhb.ykscjw(8));
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(20), (TiffType)lmbyhb.ykscjw(18),
                    (uint)lmbyhb.ykscjw(1), (uint)lmbyhb.ykscjw(0));
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(21), (TiffType)lmbyhb.ykscjw(8),
                    (uint)lmbyhb.ykscjw(1), (uint)lmbyhb.ykscjw(9));
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(22), (TiffType)lmbyhb.ykscjw(18),
                    (uint)lmbyhb.ykscjw(1), (uint)lmbyhb.ykscjw(1));
                // info.Height is written a second time here, and the next entry records
                // data.Length. Both must describe the payload appended below, or the reader will
                // stop early or read past the data.
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(23), (TiffType)lmbyhb.ykscjw(8),
                    (uint)lmbyhb.ykscjw(1), (uint)info.Height);
                WriteTiffTag(tiff, (TiffTag)lmbyhb.ykscjw(24), (TiffType)lmbyhb.ykscjw(8),
                    (uint)lmbyhb.ykscjw(1), (uint)data.Length);
                // A closing value follows the directory. The payload is appended directly after
                // it, at the offset the header layout implies.
                tiff.Write(BitConverter.GetBytes((uint)lmbyhb.ykscjw(0)),
                    lmbyhb.ykscjw(0), lmbyhb.ykscjw(8));
                tiff.Write(data, lmbyhb.ykscjw(0), data.Length);
                result = tiff.GetBuffer();
            }

            return result;
        }

        /// <summary>
        /// Decompresses the pguvja bytes by wrapping them with WrapInTiff and reading one scanline
        /// per image row into a single packed buffer.
        /// </summary>
        private static byte[] DecodeFaxData(lmbujm stream)
        {
            var info = new ImageInfo(stream);
            using (var data = new MemoryStream(WrapInTiff(info, stream.fswkpy.pguvja)))
            {
                // The TIFF handle is disposed before the MemoryStream it reads from, because the
                // using blocks are nested.
                using (var tiff = lmbqph.ojfkzf(lmbyha.ykscjw(5394), lmbyha.ykscjw(5481), data,
                    new lmbqpp()))
                {
                    // Bytes per decoded row as reported by the opened TIFF. This size sets both
                    // the row buffer and the output layout.
                    var scanlineSize = tiff.ojfkzz();
                    // Rows are stored back to back. With 100-byte scanlines and a Height of 3, the
                    // result is 300 bytes and row 2 begins at offset 200.
                    var result = new byte[scanlineSize * info.Height];
                    var scanline = new byte[scanlineSize];
                    var row = lmbyhb.ykscjw(0);
                    while (row < info.Height)
                    {
                        // Each row is decoded into the reused scanline buffer and then copied out,
                        // so the buffer is overwritten on every pass.
                        tiff.ojflbv(scanline, row);
                        Array.Copy(scanline, lmbyhb.ykscjw(0), result, scanlineSize * row, scanlineSize);
                        row += lmbyhb.ykscjw(1);
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Returns the pguviz bytes. Red and blue are swapped only when GetPixelFormat yields the
        /// same format it returns for non-gray data at its first-checked depth.
        /// </summary>
        private static byte[] DecodeImageData(lmbujm stream)
        {
            var info = new ImageInfo(stream);
            var paletted = info.ColorSpace.HasPalette;
            var format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent, paletted);
            // Every other format gets the bytes back untouched.
            if ((int)format != lmbyhb.ykscjw(6))
            {
                return stream.fswkpy.pguviz;
            }

            return SwapRedBlue(stream.fswkpy.pguviz);
        }

        /// <summary>
        /// Builds a palette bitmap from TIFF-wrapped pguvja data. Its two palette entries are
        /// ordered by the BlackIs1 decode parameter, and rows are written straight into the
        /// bitmap's locked memory.
        /// </summary>
        private static Image DecodeFaxImage(lmbujm stream)
        {
            // The parameters lmbujm is resolved through atlaxr. If the result is not an lmbujm,
            // the as-cast yields null and FaxDecodeParameters keeps its defaults.
            var decodeParameters = new FaxDecodeParameters(
                lmbqkp.atlaxr(stream.fswkpy[lmbyha.ykscjw(5479)]) as lmbujm);
            var info = new ImageInfo(stream);
            // The paletted argument is a fixed comparison here, not read from the colour space, so
            // a gray source is not required to reach the palette formats.
            var format = GetPixelFormat(info.ColorSpace, info.BitsPerComponent,
                lmbyhb.ykscjw(1) != 0);
            var bitmap = new Bitmap(info.Width, info.Height, format);
            // BlackIs1 decides which colour comes first in the two-entry palette: Black before
            // White when it is set, White before Black when it is not.
            if (decodeParameters.BlackIs1)
            {
                bitmap.Palette = PaletteColorSpace.CreatePalette(Color.Black,
                    Color.White);
            }
            else
            {
                bitmap.Palette = PaletteColorSpace.CreatePalette(Color.White,
                    Color.Black);
            }

            using (var data = new MemoryStream(WrapInTiff(info, stream.fswkpy.pguvja)))
            {
                using (var tiff = lmbqph.ojfkzf(lmbyha.ykscjw(5498), lmbyha.ykscjw(5489), data,
                    new lmbqpp()))
                {
                    // If the TIFF cannot be opened, the method returns null instead of a blank
                    // bitmap.
                    if (tiff == null)
                    {
                        return null;
                    }

                    var scanlineSize = tiff.ojfkzz();
                    var scanline = new byte[scanlineSize];
                    var row = lmbyhb.ykscjw(0);
                    while (row < info.Height)
                    {
                        tiff.ojflbv(scanline, row);
                        // Each row locks a rectangle exactly one pixel high at that row, so Scan0
                        // points to the start of that row alone.
                        var area = new Rectangle(lmbyhb.ykscjw(0), row, info.Width,
                            lmbyhb.ykscjw(1));
                        var bits = bitmap.LockBits(area, (ImageLockMode)lmbyhb.ykscjw(7),
                            (PixelFormat)lmbyhb.ykscjw(3));
                        // The copy is capped at the smaller of the decoded scanline and the
                        // absolute stride. With a 13-byte scanline and a 16-byte stride, 13 bytes
                        // are copied; with a 20-byte scanline, only 16 are, so the copy never
                        // leaves the locked row.
                        Marshal.Copy(scanline, lmbyhb.ykscjw(0), bits.Scan0,
                            Math.Min(scanline.Length, Math.Abs(bits.Stride)));
                        // Each row is unlocked before the next LockBits call, which does not allow
                        // overlapping locks on the same bitmap.
                        bitmap.UnlockBits(bits);
                        row += lmbyhb.ykscjw(1);
                    }
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Exchanges two channel bytes inside each pixel-sized step of the array. The array is
        /// changed in place and the same reference is returned; a null array is returned as null.
        /// </summary>
        private static byte[] SwapRedBlue(byte[] data)
        {
            if (data == null)
            {
                return null;
            }

            var length = data.Length;
            var index = lmbyhb.ykscjw(0);
            // Positions advance by a fixed stride, and at each step the byte at index trades
            // places with a byte a fixed offset further on.
            while (index < length)
            {
                var red = data[index];
                data[index] = data[index + lmbyhb.ykscjw(7)];
                data[index + lmbyhb.ykscjw(7)] = red;
                index += lmbyhb.ykscjw(18);
            }

            return data;
        }

        /// <summary>
        /// Splits a chain of filter names. Every name before the last is applied to the pguvja
        /// bytes here, and the result is a new lmbujm whose filter entry holds only the last name.
        /// </summary>
        private static lmbujm ApplyLeadingFilters(lmbujm stream)
        {
            // Only names in this table can appear before the last position. Any other leading name
            // raises NotSupportedException.
            var decoders = new Dictionary<string, Func<byte[], byte[]>>();
            decoders.Add(lmbyha.ykscjw(5455), input => new lmbumg().iklphq(input));
            // Non-name items in the filter list are dropped by the atlaxu test before the chain is
            // processed.
            var filters = ((lmbujf)stream.fswkpy[lmbyha.ykscjw(5442)]).lwikds
                .Where(x => lmbqkp.atlaxu(x)).Select(x => ((lmbujw)x).fcvdeg).ToList();
            // When the count equals the constant, no decoding happens here: a jpmgwd copy of the
            // lmbujm gets a plain name in place of the list, and the original object is left
            // unchanged.
            if (filters.Count == lmbyhb.ykscjw(1))
            {
                var copy = stream.jpmgwd();
                copy.fswkpy[lmbyha.ykscjw(5442)] = new lmbujw(filters[lmbyhb.ykscjw(0)]);
                return copy;
            }

            // Decoders run front to back, and each one consumes the previous one's output. The
            // loop stops short of the list's end, so the last name is left for the caller's table.
            byte[] data = stream.fswkpy.pguvja;
            var index = lmbyhb.ykscjw(0);
            while (index < filters.Count - lmbyhb.ykscjw(1))
            {
                // The exception message joins the whole chain and names the unsupported filter.
                if ((decoders.ContainsKey(filters[index]) ? 1 : 0) == lmbyhb.ykscjw(0))
                {
                    throw new NotSupportedException(
                        string.Format(lmbyha.ykscjw(5466), string.Join(lmbyha.ykscjw(5372), filters),
                            filters[index]));
                }

                data = decoders[filters[index]].Invoke(data);
                index += lmbyhb.ykscjw(1);
            }

            // The filter name is added first. The other entries are then copied across, except for
            // the single key excluded below.
            var result = new lmbujm();
            result.fswkpy.Add(lmbyha.ykscjw(5442), new lmbujw(filters.Last()));
            // Keys are compared with string.Equals using the given StringComparison mode, and
            // entries whose key matches the constant are skipped.
            var entries = stream.fswkpy.Where(x => (string.Equals(x.Key, lmbyha.ykscjw(4984),
                (StringComparison)lmbyhb.ykscjw(32)) ? 1 : 0) == lmbyhb.ykscjw(0));
            foreach (var entry in entries)
            {
                result.fswkpy.Add(entry.Key, entry.Value);
            }

            // The decoded bytes are passed to jpmgwd on the new object.
            result.jpmgwd(data);
            return result;
        }

        /// <summary>
        /// Public entry point that returns an Image. It returns null when aogcnc rejects the input
        /// or when no decoder matches the filter name.
        /// </summary>
        public static Image aogcnf(this lmbujm p)
        {
            // Anything aogcnc rejects yields null without touching the filter entry.
            if ((aogcnc(p) ? 1 : 0) == lmbyhb.ykscjw(0))
            {
                return null;
            }

            // Used when the key is not in the table, so an unknown filter gives null instead of an
            // exception.
            Func<lmbujm, Image> fallback = stream => null;
            var decoders = new Dictionary<string, Func<lmbujm, Image>>();
            decoders.Add(lmbyha.ykscjw(5370), atvd);
            decoders.Add(lmbyha.ykscjw(5317), DecodeJpegImage);
            decoders.Add(lmbyha.ykscjw(5338), DecodeFaxImage);
            var filterName = (string)null;
            // A single name selects a decoder directly. A list is first reduced by
            // ApplyLeadingFilters and the returned object is decoded again.
            var filter = p.fswkpy[lmbyha.ykscjw(5325)];
            if (lmbqkp.atlaxu(filter))
            {
                filterName = ((lmbujw)filter).fcvdeg;
            }
            else if (lmbqkp.atlaxy(filter))
            {
                // Recursion passes a fresh lmbujm, so the caller's object is never altered by the
                // chain reduction.
                return aogcnf(ApplyLeadingFilters(p));
            }

            // A filter entry that is neither a name nor a list is looked up under an empty key.
            var key = filterName ?? string.Empty;
            var decoder = decoders.ContainsKey(key) ? decoders[key] : fallback;
            return decoder.Invoke(p);
        }

        /// <summary>
        /// Byte-array counterpart of aogcnf. It has the same guard, the same name dispatch and the
        /// same list reduction, but uses a table of byte decoders.
        /// </summary>
        public static byte[] atve(this lmbujm q)
        {
            if ((aogcnc(q) ? 1 : 0) == lmbyhb.ykscjw(0))
            {
                return null;
            }

            Func<lmbujm, byte[]> fallback = stream => null;
            var decoders = new Dictionary<string, Func<lmbujm, byte[]>>();
            decoders.Add(lmbyha.ykscjw(5125), GetRawData);
            decoders.Add(lmbyha.ykscjw(5173), DecodeFaxData);
            decoders.Add(lmbyha.ykscjw(5154), DecodeImageData);
            var filterName = (string)null;
            var filter = q.fswkpy[lmbyha.ykscjw(5162)];
            if (lmbqkp.atlaxu(filter))
            {
                filterName = ((lmbujw)filter).fcvdeg;
            }
            else if (lmbqkp.atlaxy(filter))
            {
                // Dispatches again on the reduced lmbujm returned by ApplyLeadingFilters.
                return atve(ApplyLeadingFilters(q));
            }

            var key = filterName ?? string.Empty;
            var decoder = decoders.ContainsKey(key) ? decoders[key] : fallback;
            return decoder.Invoke(q);
        }

        /// <summary>
        /// Base for the colour-space model. Each flag's base value is the ykscjw(0) comparison, and
        /// subclasses override only the flags that apply to them with the ykscjw(1) comparison.
        /// </summary>
        private abstract class ColorSpace
        {
            public virtual bool IsCmyk
            {
                get
                {
                    var result = lmbyhb.ykscjw(0) != 0;
                    return result;
                }
            }

            public virtual bool IsIndexed
            {
                get
                {
                    var result = lmbyhb.ykscjw(0) != 0;
                    return result;
                }
            }

            public virtual bool HasPalette
            {
                get
                {
                    var result = lmbyhb.ykscjw(0) != 0;
                    return result;
                }
            }

            public virtual bool IsIccBased
            {
                get
                {
                    var result = lmbyhb.ykscjw(0) != 0;
                    return result;
                }
            }

            public virtual bool IsSeparation
            {
                get
                {
                    var result = lmbyhb.ykscjw(0) != 0;
                    return result;
                }
            }
        }

        private abstract partial class PaletteColorSpace : ColorSpace
        {
            /// <summary>
            /// Holds the value the constructor passed in, not the colour count itself.
            /// </summary>
            private int highValue;

            public abstract ColorPalette vvucbs();

            /// <summary>
            /// The getter adds a constant to the stored value, but the setter stores its argument
            /// unchanged. Setting ColorCount therefore does not read back the same number; the
            /// constructor relies on this to turn a high value into a count.
            /// </summary>
            public int ColorCount
            {
                get
                {
                    var result = highValue + lmbyhb.ykscjw(1);
                    return result;
                }

                private set { highValue = value; }
            }

            public override bool HasPalette
            {
                get
                {
                    var result = lmbyhb.ykscjw(1) != 0;
                    return result;
                }
            }

            /// <summary>
            /// The argument goes through the ColorCount setter, so it is stored as highValue.
            /// </summary>
            protected PaletteColorSpace(int highValue)
            {
                ColorCount = highValue;
            }

            /// <summary>
            /// Routes a lookup object to the overload for its kind: the atlaxy, atlaya and atlayb
            /// tests select the lmbujf, lmbuon and lmbukn overloads. Any other kind throws
            /// ArgumentException.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(lmbujt lookup)
            {
                if (lmbqkp.atlaxy(lookup))
                {
                    return this.GetLookupBytes(lookup as lmbujf);
                }

                if (lmbqkp.atlaya(lookup))
                {
                    return this.GetLookupBytes(lookup as lmbuon);
                }

                if (lmbqkp.atlayb(lookup))
                {
                    return this.GetLookupBytes(lookup as lmbukn);
                }

                throw new ArgumentException(lmbyha.ykscjw(5146),
                    lmbyha.ykscjw(5193));
            }

            /// <summary>
            /// This is an iterator, so the null check and any conversion error surface only when
            /// the sequence is enumerated, not when the method is called.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(lmbujf lookup)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(lmbyha.ykscjw(6036),
                        lmbyha.ykscjw(6126));
                }

                // Items that are not lmbujr numbers produce a constant byte. Numbers go through
                // Convert.ToByte, which throws OverflowException for values outside the byte
                // range.
                foreach (var item in lookup.lwikds)
                {
                    var number = item as lmbujr;
                    if (number == null)
                    {
                        yield return (byte)lmbyhb.ykscjw(0);
                    }
                    else
                    {
                        yield return Convert.ToByte(number.kgknfi);
                    }
                }
            }

            /// <summary>
            /// Follows the reference to its vrmkml target and returns that lmbujm's pguviz bytes.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(lmbuon lookup)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(lmbyha.ykscjw(5188),
                        lmbyha.ykscjw(5210));
                }

                // A target that is not an lmbujm yields an empty array instead of an error.
                var target = lookup.vrmkml as lmbujm;
                if (target == null)
                {
                    return new byte[lmbyhb.ykscjw(0)];
                }

                return target.fswkpy.pguviz;
            }

            /// <summary>
            /// Turns each element of kmccpx into a byte.
            /// </summary>
            protected virtual IEnumerable<byte> GetLookupBytes(lmbukn lookup)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(lmbyha.ykscjw(6076),
                        lmbyha.ykscjw(6066));
                }

                // The cast runs in the default unchecked context, so only the low eight bits of
                // each element are kept.
                return lookup.kmccpx.Select(c => (byte)c).ToArray();
            }

            /// <summary>
            /// Forwards the colours in argument order to hcvojy, so the first argument becomes the
            /// first palette entry.
            /// </summary>
            public static ColorPalette CreatePalette(params Color[] colors)
            {
                var palette = hcvojy((IEnumerable<Color>)colors);
                return palette;
            }
        }

        private partial class IndexedColorSpace : PaletteColorSpace
        {
            /// <summary>
            /// Kept as given and read lazily the first time Colors is requested.
            /// </summary>
            private readonly lmbujt lookup;
            protected Color[] colors;

            /// <summary>
            /// Colours are read once and cached in the protected colors array, so later changes to
            /// the lookup are not seen.
            /// </summary>
            public virtual Color[] Colors
            {
                get
                {
                    if (colors == null)
                    {
                        colors = ReadColors().ToArray();
                    }

                    return colors;
                }
            }

            public override bool IsIndexed
            {
                get
                {
                    var result = lmbyhb.ykscjw(1) != 0;
                    return result;
                }
            }

            /// <summary>
            /// A null lookup is rejected at construction, so ReadColors can assume it is present.
            /// </summary>
            public IndexedColorSpace(lmbujt lookup, int highValue) : base(highValue)
            {
                if (lookup == null)
                {
                    throw new ArgumentNullException(lmbyha.ykscjw(6092),
                        lmbyha.ykscjw(6081));
                }

                this.lookup = lookup;
            }

            /// <summary>
            /// Reads ColorCount entries from the lookup bytes. Each entry takes three bytes
            /// starting at index times the stride, and Color.FromArgb with three arguments gives an
            /// opaque colour.
            /// </summary>
            protected virtual IEnumerable<Color> ReadColors()
            {
                var bytes = GetLookupBytes(lookup).ToArray();
                var stride = lmbyhb.ykscjw(18);
                var count = ColorCount;
                var index = lmbyhb.ykscjw(0);
                while (index < count)
                {
                    // The stride and the three channel offsets are fixed constants, so the lookup
                    // must contain at least ColorCount strides of bytes.
                    var offset = index * stride;
                    yield return Color.FromArgb(bytes[offset], bytes[offset + lmbyhb.ykscjw(1)],
                        bytes[offset + lmbyhb.ykscjw(7)]);
                    index += lmbyhb.ykscjw(1);
                }
            }
        }

        /// <summary>
        /// ICC-based colour space that records an alternate Gray or Rgb space chosen from the
        /// profile's component count. GetPixelFormat reads IsGray to decide whether the source is
        /// gray.
        /// </summary>
        private class IccBasedColorSpace : ColorSpace
        {
            private ColorSpace alternate;

            /// <summary>
            /// Because GrayColorSpace derives from RgbColorSpace, this type test matches only the
            /// gray alternate and not a plain RGB one.
            /// </summary>
            public bool IsGray => alternate is GrayColorSpace;

            public IccBasedColorSpace(lmbujt value)
            {
                // A reference is replaced by its vrmkml target before the array is read.
                var reference = value as lmbuon;
                if (reference != null)
                {
                    value = reference.vrmkml;
                }

                // The profile is the array element at a fixed position, resolved through atlaxr
                // and cast to lmbujm.
                var profile = lmbqkp.atlaxr((value as lmbujf).lwikds[lmbyhb.ykscjw(1)]) as lmbujm;
                var entry = profile.fswkpy[lmbyha.ykscjw(5911)];
                // A profile without this entry is refused with NotSupportedException.
                if (entry == null)
                {
                    throw new NotSupportedException(lmbyha.ykscjw(5996));
                }

                // Two component counts are accepted and mapped to Gray or Rgb alternates; any
                // other count throws with the count in the message.
                var components = profile.fswkpy.awhs(lmbyha.ykscjw(5976));
                if (components == lmbyhb.ykscjw(1))
                {
                    alternate = new GrayColorSpace();
                }
                else if (components == lmbyhb.ykscjw(18))
                {
                    alternate = new RgbColorSpace();
                }
                else
                {
                    throw new NotSupportedException(string.Format(
                        lmbyha.ykscjw(5973), components));
                }
            }

            /// <summary>
            /// Builds a palette of colorCount entries through the gray alternate. For an RGB
            /// alternate there is no palette and the method returns null.
            /// </summary>
            public ColorPalette GetPalette(int colorCount)
            {
                var gray = alternate as GrayColorSpace;
                if (gray != null)
                {
                    return gray.ilpjtn(colorCount);
                }

                return null;
            }

            public override bool IsIccBased
            {
                get
                {
                    var result = lmbyhb.ykscjw(1) != 0;
                    return result;
                }
            }
        }

        private partial class IndexedIccBasedColorSpace : PaletteColorSpace
        {
            /// <summary>
            /// Set only when the profile's component count matches the constant below; otherwise it
            /// stays null.
            /// </summary>
            private readonly PaletteColorSpace baseColorSpace;

            /// <summary>
            /// Unwraps a reference, reads the profile from the array element at a fixed position,
            /// and requires the same kind of profile entry as IccBasedColorSpace.
            /// </summary>
            public IndexedIccBasedColorSpace(lmbujt value,
                int highValue,
                lmbujt lookup) : base(highValue)
            {
                var reference = value as lmbuon;
                if (reference != null)
                {
                    value = reference.vrmkml;
                }

                var profile = lmbqkp.atlaxr((value as lmbujf).lwikds[lmbyhb.ykscjw(1)]) as lmbujm;
                var entry = profile.fswkpy[lmbyha.ykscjw(5762)];
                if (entry == null)
                {
                    throw new NotSupportedException(
                        lmbyha.ykscjw(5783));
                }

                var components = profile.fswkpy.awhs(lmbyha.ykscjw(5827));
                if (components == lmbyhb.ykscjw(18))
                {
                    baseColorSpace = new IndexedColorSpace(lookup, highValue);
                }
            }

            public override bool IsIccBased
            {
                get
                {
                    var result = lmbyhb.ykscjw(1) != 0;
                    return result;
                }
            }
        }

        /// <summary>
        /// Plain RGB space with base flags. GrayColorSpace derives from it, so an is-RgbColorSpace
        /// test also matches gray spaces.
        /// </summary>
        private class RgbColorSpace : ColorSpace
        {
        }

        private partial class GrayColorSpace : RgbColorSpace
        {
        }

        /// <summary>
        /// Differs from the base only in reporting IsCmyk.
        /// </summary>
        private class CmykColorSpace : ColorSpace
        {
            public override bool IsCmyk
            {
                get
                {
                    var result = lmbyhb.ykscjw(1) != 0;
                    return result;
                }
            }
        }

        private partial class CalibratedColorSpace : ColorSpace
        {
            /// <summary>
            /// Calibration data: per-channel gamma exponents, a matrix of mixing weights, and white
            /// and black points. These are filled by the Read methods below from named array
            /// entries.
            /// </summary>
            private double[] whitePoint;
            private double[] blackPoint;
            private double[] gamma;
            private double[] matrix;
            private lmbujm dictionary;

            /// <summary>
            /// Converts interleaved three-channel bytes in two passes, first into XYZ-style doubles
            /// and then back into display-encoded bytes of the same length.
            /// </summary>
            public byte[] ToRgb(byte[] data)
            {
                var xyz = ToXyz(data);
                var rgb = XyzToRgbBytes(xyz);
                return rgb;
            }

            /// <summary>
            /// Works on three channels at a time. Each byte is scaled by ayca(2), the same constant
            /// XyzToRgbBytes multiplies by on the way out, and raised to its channel's gamma.
            /// </summary>
            private double[] ToXyz(byte[] data)
            {
                var result = new double[data.Length];
                var index = lmbyhb.ykscjw(0);
                while (index < result.Length)
                {
                    // Each output channel is a weighted sum of the three gamma-adjusted inputs,
                    // and each output uses its own set of matrix weights.
                    result[index] = this.matrix[lmbyhb.ykscjw(0)] *
                        Math.Pow(data[index] / lmbyhb.ayca(2), this.gamma[lmbyhb.ykscjw(0)]) +
                        this.matrix[lmbyhb.ykscjw(18)] * Math.Pow(
                            data[index + lmbyhb.ykscjw(1)] / lmbyhb.ayca(2),
                            this.gamma[lmbyhb.ykscjw(1)]) +
                        this.matrix[lmbyhb.ykscjw(30)] * Math.Pow(
                            data[index + lmbyhb.ykscjw(7)] / lmbyhb.ayca(2),
                            this.gamma[lmbyhb.ykscjw(7)]);
                    result[index + lmbyhb.ykscjw(1)] = this.matrix[lmbyhb.ykscjw(1)] *
                        Math.Pow(data[index] / lmbyhb.ayca(2), this.gamma[lmbyhb.ykscjw(0)]) +
                        this.matrix[lmbyhb.ykscjw(8)] * Math.Pow(
                            data[index + lmbyhb.ykscjw(1)] / lmbyhb.ayca(2),
                            this.gamma[lmbyhb.ykscjw(1)]) +
                        this.matrix[lmbyhb.ykscjw(31)] * Math.Pow(
                            data[index + lmbyhb.ykscjw(7)] / lmbyhb.ayca(2),
                            this.gamma[lmbyhb.ykscjw(7)]);
                    result[index + lmbyhb.ykscjw(7)] = this.matrix[lmbyhb.ykscjw(7)] *
                        Math.Pow(data[index] / lmbyhb.ayca(2), this.gamma[lmbyhb.ykscjw(0)]) +
                        this.matrix[lmbyhb.ykscjw(32)] * Math.Pow(
                            data[index + lmbyhb.ykscjw(1)] / lmbyhb.ayca(2),
                            this.gamma[lmbyhb.ykscjw(1)]) +
                        this.matrix[lmbyhb.ykscjw(2)] * Math.Pow(
                            data[index + lmbyhb.ykscjw(7)] / lmbyhb.ayca(2),
                            this.gamma[lmbyhb.ykscjw(7)]);
                    index += lmbyhb.ykscjw(18);
                }

                return result;
            }

            /// <summary>
            /// Applies a fixed linear transform to every triple, then a piecewise transfer curve to
            /// every value, and finally clamps and rescales to bytes.
            /// </summary>
            private byte[] XyzToRgbBytes(double[] xyz)
            {
                var rgb = new double[xyz.Length];
                var index = lmbyhb.ykscjw(0);
                while (index < rgb.Length)
                {
                    // The nine coefficients are constants, so this step does not depend on the
                    // whitePoint or matrix fields.
                    rgb[index] = xyz[index] * lmbyhb.ayca(3) +
                        xyz[index + lmbyhb.ykscjw(1)] * lmbyhb.ayca(4) +
                        xyz[index + lmbyhb.ykscjw(7)] * lmbyhb.ayca(5);
                    rgb[index + lmbyhb.ykscjw(1)] = xyz[index] * lmbyhb.ayca(6) +
                        xyz[index + lmbyhb.ykscjw(1)] * lmbyhb.ayca(7) +
                        xyz[index + lmbyhb.ykscjw(7)] * lmbyhb.ayca(8);
                    rgb[index + lmbyhb.ykscjw(7)] = xyz[index] * lmbyhb.ayca(9) +
                        xyz[index + lmbyhb.ykscjw(1)] * lmbyhb.ayca(10) +
                        xyz[index + lmbyhb.ykscjw(7)] * lmbyhb.ayca(11);
                    index += lmbyhb.ykscjw(18);
                }

                var position = lmbyhb.ykscjw(0);
                while (position < rgb.Length)
                {
                    // Values above the threshold take a scaled power curve minus an offset; the
                    // rest are scaled linearly. The power result is narrowed to float before it is
                    // used.
                    if (rgb[position] > lmbyhb.ayca(12))
                    {
                        rgb[position] = lmbyhb.ayca(13) * (float)Math.Pow(rgb[position], lmbyhb.ayca(14)) - lmbyhb.ayca(15);
                    }
                    else
                    {
                        rgb[position] = rgb[position] * lmbyhb.ayca(16);
                    }

                    position += lmbyhb.ykscjw(1);
                }

                // Values are clamped to the range 0 to 1 before scaling, so -0.1 becomes byte 0.
                // Math.Round uses banker's rounding, which sends exact halves to the even
                // neighbour.
                var result = rgb.Select(x => (byte)Math.Round(Math.Max(0.0, Math.Min(1.0, x)) * lmbyhb.ayca(2))).ToArray();
                return result;
            }

            /// <summary>
            /// Allocates whitePoint and copies one number per element of the named array.
            /// </summary>
            private void ReadWhitePoint(lmbujm values)
            {
                lmbujf array = values.fswkpy.awhp(lmbyha.ykscjw(5697));
                whitePoint = new double[lmbyhb.ykscjw(18)];
                var index = lmbyhb.ykscjw(0);
                while (index < array.lwikds.Count)
                {
                    this.whitePoint[index] = array.lwikds.awhl(index);
                    index += lmbyhb.ykscjw(1);
                }
            }

            /// <summary>
            /// Does nothing when the key is absent, so blackPoint keeps whatever it held before.
            /// </summary>
            private void ReadBlackPoint(lmbujm values)
            {
                if ((values.fswkpy.ContainsKey(lmbyha.ykscjw(5717)) ? 1 : 0) ==
                    lmbyhb.ykscjw(0))
                {
                    return;
                }

                var array = values.fswkpy.awhp(lmbyha.ykscjw(5717));
                var index = lmbyhb.ykscjw(0);
                while (index < array.lwikds.Count)
                {
                    this.blackPoint[index] = array.lwikds.awhl(index);
                    index += lmbyhb.ykscjw(1);
                }
            }

            /// <summary>
            /// Reads gamma exponents only when the key exists; otherwise the current gamma values
            /// stay in place.
            /// </summary>
            private void ReadGamma(lmbujm values)
            {
                if ((values.fswkpy.ContainsKey(lmbyha.ykscjw(4521)) ?
                            1 : 0) == lmbyhb.ykscjw(0))
                {
                    return;
                }

                var array = values.fswkpy.awhp(lmbyha.ykscjw(4521));
                var index = lmbyhb.ykscjw(0);
                while (index < array.lwikds.Count)
                {
                    this.gamma[index] = array.lwikds.awhl(index);
                    index += lmbyhb.ykscjw(1);
                }
            }

            /// <summary>
            /// Reads matrix weights only when the key exists, element by element in array order.
            /// </summary>
            private void ReadMatrix(lmbujm values)
            {
                if ((values.fswkpy.ContainsKey(lmbyha.ykscjw(4514)) ?
                            1 : 0) == lmbyhb.ykscjw(0))
                {
                    return;
                }

                var array = values.fswkpy.awhp(lmbyha.ykscjw(4514));
                var index = lmbyhb.ykscjw(0);
                while (index < array.lwikds.Count)
                {
                    this.matrix[index] = array.lwikds.awhl(index);
                    index += lmbyhb.ykscjw(1);
                }
            }
        }

        /// <summary>
        /// Maps a colour-space value to a ColorSpace instance by its name. Lists are named by their
        /// first element and references by their target.
        /// </summary>
        private class ColorSpaceFactory
        {
            /// <summary>
            /// Resolves a name recursively. A list uses its first element, a name gives its fcvdeg,
            /// and a reference follows vrmkml; anything else, including null, returns null.
            /// </summary>
            private static string GetName(lmbujt value)
            {
                if (value == null)
                {
                    return null;
                }

                if (lmbqkp.atlaxy(value))
                {
                    return GetName(((lmbujf)value).lwikds[lmbyhb.ykscjw(0)]);
                }

                if (lmbqkp.atlaxu(value))
                {
                    return ((lmbujw)value).fcvdeg;
                }

                if (lmbqkp.atlaya(value))
                {
                    var reference = value as lmbuon;
                    if (reference != null)
                    {
                        return GetName(reference.vrmkml);
                    }
                }

                return null;
            }

            /// <summary>
            /// Creates a colour space by name lookup. An unknown name throws an Exception whose
            /// message includes the resolved name.
            /// </summary>
            public static ColorSpace Create(lmbujt value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(
                        lmbyha.ykscjw(4538), lmbyha.ykscjw(4495));
                }

                // The fallback throws instead of returning a default, so callers such as ImageInfo
                // cannot get a null colour space from here.
                Func<lmbujt, ColorSpace> fallback = item => throw new Exception(string.Format(
                    lmbyha.ykscjw(4398), GetName(item)));
                var factories = new Dictionary<string, Func<lmbujt, ColorSpace>>();
                factories.Add(lmbyha.ykscjw(4588), CreateIndexed);
                factories.Add(lmbyha.ykscjw(4579),
                    item => new RgbColorSpace());
                factories.Add(lmbyha.ykscjw(4600),
                    item => new GrayColorSpace());
                factories.Add(lmbyha.ykscjw(4556),
                    item => throw new NotImplementedException(lmbyha.ykscjw(4321)));
                factories.Add(lmbyha.ykscjw(4544),
                    item => new IccBasedColorSpace(item));
                factories.Add(lmbyha.ykscjw(4566),
                    item => new CalibratedColorSpace(item));
                // One table entry throws NotImplementedException, so that name is recognised but
                // refused with a different exception type than an unknown name.
                var name = GetName(value);
                var factory = factories.ContainsKey(name) ? factories[name] : fallback;
                var colorSpace = factory.Invoke(value);
                return colorSpace;
            }

            /// <summary>
            /// Accepts the indexed array either directly or through atlaxr resolution, then reads
            /// its base space, high value and lookup from fixed positions.
            /// </summary>
            private static ColorSpace CreateIndexed(lmbujt value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException(
                        lmbyha.ykscjw(4352),
                        lmbyha.ykscjw(4382));
                }

                // A value that is not already an lmbujf is resolved first. A value that still is
                // not one is rejected with ArgumentException.
                var array = value as lmbujf;
                if (!(value is lmbujf))
                {
                    array = lmbqkp.atlaxr(value) as lmbujf;
                }

                if (array == null)
                {
                    throw new ArgumentException(
                        lmbyha.ykscjw(4352),
                        lmbyha.ykscjw(4471));
                }

                // The base space is resolved through atlaxr, while the lookup is passed on
                // unresolved, because GetLookupBytes handles references itself.
                var baseColorSpace = lmbqkp.atlaxr(array.lwikds[lmbyhb.ykscjw(1)]);
                var lookup = array.lwikds[lmbyhb.ykscjw(18)];
                var highValue = array.lwikds.awhi(lmbyhb.ykscjw(7));
                // Only two base-space names are supported. Any other name throws
                // NotImplementedException naming the base.
                if (GetName(baseColorSpace) == lmbyha.ykscjw(4261))
                {
                    return new IndexedColorSpace(lookup, highValue);
                }

                if (GetName(baseColorSpace) == lmbyha.ykscjw(4282))
                {
                    return new IndexedIccBasedColorSpace(baseColorSpace, highValue, lookup);
                }

                throw new NotImplementedException(
                    string.Format(lmbyha.ykscjw(4272),
                        GetName(baseColorSpace)));
            }
        }

        /// <summary>
        /// Holds the image attributes that each decoder needs, read once in the constructor from
        /// the lmbujm's fswkpy entries.
        /// </summary>
        private class ImageInfo
        {
            public int Length { get; set; }

            public int Height { get; set; }

            public int Width { get; set; }

            public int BitsPerComponent { get; set; }

            public ColorSpace ColorSpace { get; set; }

            public ImageInfo(lmbujm stream)
            {
                this.Read(stream);
            }

            /// <summary>
            /// Validates the input and then reads the integer attributes and the colour space.
            /// Exceptions from ColorSpaceFactory pass through, so an unsupported colour space stops
            /// decoding at this point.
            /// </summary>
            private void Read(lmbujm stream)
            {
                if (stream == null)
                {
                    throw new ArgumentNullException(lmbyha.ykscjw(4314),
                        lmbyha.ykscjw(4143));
                }

                // Objects that aogcnc rejects throw here. aogcnf and atve instead return null for
                // them before any ImageInfo is built.
                if ((aogcnc(stream) ? 1 : 0) == lmbyhb.ykscjw(0))
                {
                    throw new ArgumentException(lmbyha.ykscjw(4205),
                        lmbyha.ykscjw(4314));
                }

                Height = stream.fswkpy.awhs(lmbyha.ykscjw(4183));
                BitsPerComponent = stream.fswkpy.awhs(lmbyha.ykscjw(5039));
                Width = stream.fswkpy.awhs(lmbyha.ykscjw(5053));
                Length = stream.fswkpy.awhs(lmbyha.ykscjw(5046));

                // When the entry is missing, RgbColorSpace is the default colour space.
                if (stream.fswkpy.TryGetValue(lmbyha.ykscjw(5006), out var colorSpace))
                {
                    ColorSpace = ColorSpaceFactory.Create(colorSpace);
                }
                else
                {
                    ColorSpace = new RgbColorSpace();
                }
            }

            /// <summary>
            /// The palette description is added only for IndexedColorSpace; for other spaces that
            /// format argument is null.
            /// </summary>
            public override string ToString()
            {
                return string.Format(lmbyha.ykscjw(4994),
                    Width, Height, BitsPerComponent, this.ColorSpace is IndexedColorSpace
                        ? string.Format(lmbyha.ykscjw(5102),
                            ((PaletteColorSpace)this.ColorSpace).ColorCount,
                            string.Join(lmbyha.ykscjw(5114), DescribeColors())) : null);
            }

            /// <summary>
            /// Reading Colors forces the lazy lookup read, so calling ToString can raise the same
            /// errors that decoding the palette would.
            /// </summary>
            private IEnumerable<string> DescribeColors()
            {
                var colors = ((IndexedColorSpace)this.ColorSpace).Colors;
                return colors.Select((color, index) => string.Format(
                    lmbyha.ykscjw(5111), index, color.A,
                        color.R, color.G, color.B));
            }
        }

        /// <summary>
        /// Decode settings read from an optional parameters lmbujm. Keys that are absent keep the
        /// defaults. Of these properties, DecodeFaxImage reads BlackIs1.
        /// </summary>
        private class FaxDecodeParameters
        {
            private const string KeyK = "/K";
            private const string KeyEndOfLine = "/EndOfLine";
            private const string KeyEncodedByteAlign = "/EncodedByteAlign";
            private const string KeyColumns = "/Columns";
            private const string KeyRows = "/Rows";
            private const string KeyEndOfBlock = "/EndOfBlock";
            private const string KeyBlackIs1 = "/BlackIs1";
            private const string KeyDamagedRowsBeforeError = "/DamagedRowsBeforeError";
            /// <summary>
            /// Backing fields for the two properties that get non-default starting values in the
            /// parameterless constructor.
            /// </summary>
            private int columns;
            private bool endOfBlock;

            public int K { get; set; }

            public bool EndOfLine { get; set; }

            public bool EncodedByteAlign { get; set; }

            public int Columns
            {
                get
                {
                    var result = columns;
                    return result;
                }

                set { columns = value; }
            }

            public int Rows { get; set; }

            public bool EndOfBlock
            {
                get
                {
                    var result = endOfBlock;
                    return result;
                }

                set { endOfBlock = value; }
            }

            public bool BlackIs1 { get; set; }

            public int DamagedRowsBeforeError { get; set; }

            /// <summary>
            /// Sets Columns and EndOfBlock to constant defaults. The other properties start at the
            /// language defaults of zero and false.
            /// </summary>
            public FaxDecodeParameters()
            {
                columns = lmbyhb.ykscjw(33);
                endOfBlock = lmbyhb.ykscjw(1) != 0;
            }

            /// <summary>
            /// Chains to the default constructor first, so a null parameters object still leaves
            /// usable defaults.
            /// </summary>
            public FaxDecodeParameters(lmbujm parameters) : this()
            {
                if (parameters == null)
                {
                    return;
                }

                // Every setting is read only when its key is present, so a partial dictionary
                // overrides just the listed settings.
                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(5077)))
                {
                    K = parameters.fswkpy.awhs(lmbyha.ykscjw(5077));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(5074)))
                {
                    EndOfLine = parameters.fswkpy.awhq(lmbyha.ykscjw(5074));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(4903)))
                {
                    EncodedByteAlign = parameters.fswkpy.awhq(lmbyha.ykscjw(4903));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(4917)))
                {
                    Columns = parameters.fswkpy.awhs(lmbyha.ykscjw(4917));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(4876)))
                {
                    Rows = parameters.fswkpy.awhs(lmbyha.ykscjw(4876));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(4870)))
                {
                    EndOfBlock = parameters.fswkpy.awhq(lmbyha.ykscjw(4870));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(4890)))
                {
                    BlackIs1 = parameters.fswkpy.awhq(lmbyha.ykscjw(4890));
                }

                if (parameters.fswkpy.ContainsKey(lmbyha.ykscjw(4880)))
                {
                    DamagedRowsBeforeError = parameters.fswkpy.awhs(lmbyha.ykscjw(4880));
                }
            }
        }
    }
}

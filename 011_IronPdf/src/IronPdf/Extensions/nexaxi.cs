/*
 * Turns a raw byte buffer into the pixel, palette, mask and alpha outputs stored on an nexaxh
 * target. The entry point mask(nexaxh) reads the pixel format from wgipwf.tphqvs.afgnmq. It sends
 * indexed formats to mask(int, nexaxh) and three-channel formats to mask(int, int, bool, nexaxh).
 * Both workers take width and height from wgipwf.tphqvs, read source rows forwards and fill output
 * rows from the other end. The indexed worker reads its offsets from the nexaxi held in
 * wgipwf.mgutwk, while the direct worker uses this instance's data_offset, so these fields must be
 * set before mask is called.
 */
using System;

namespace IronPdf.Extensions
{
    class nexaxi : nexauf
    {
        private readonly byte[] _data;
        private readonly int _length;
        /// <summary>
        /// Start of the palette entries inside Data; the indexed conversion reads it only through
        /// the instance held in wgipwf.mgutwk.
        /// </summary>
        internal int palette_offset;
        internal bool flag;
        /// <summary>
        /// Start of the pixel data inside Data; both conversions read it.
        /// </summary>
        internal int data_offset;

        public nexaxi(byte[] data, int length)
        {
            _data = data;
            _length = length;
        }

        #region 

        /// <summary>
        /// Converts indexed pixels of bpc bits: builds a palette array, decides whether the image
        /// is gray or bilevel, may compress, copies pixel rows, and records alpha for pixels whose
        /// index lies in the flagged palette range.
        /// </summary>
        private void mask(int bpc, nexaxh target)
        {
            // The offsets come from this object, not from this instance's own fields.
            var source = (nexaxi)wgipwf.mgutwk;

            int first = -1;
            int last = -1;
            // Becomes true when the flagged palette entries are not one contiguous run, so the
            // first..last range used for alpha then does not cover all of them.
            bool scattered = nexayw.uugero(0) != 0;
            int paletteOffset = source.palette_offset;
            int dataOffset = source.data_offset;
            uint paletteCount = wgipwf.tphqvs.afgnml;
            int width = (int)wgipwf.tphqvs.afgnmu;
            int height = (int)wgipwf.tphqvs.afgnmm;
            var alpha = new nexaqm(width, height);

            // Gray starts out true only for certain bpc and palette sizes; the loop below clears
            // it as soon as an entry's three copied bytes differ.
            bool gray = bpc == nexayw.uugero(6)
                && (paletteCount == nexayw.uugero(17) || paletteCount == nexayw.uugero(0));

            int bilevel = nexayw.uugero(0);

            // Each palette entry gets a fixed-size slot in this array, and three bytes of each
            // source entry are copied into it in reordered positions.
            byte[] palette = new byte[nexayw.uugero(20) * (int)paletteCount];

            for (int r = nexayw.uugero(0); r < paletteCount; r += nexayw.uugero(2))
            {
                int entry = paletteOffset + nexayw.uugero(1) * r;

                palette[nexayw.uugero(20) * r] = Data[entry + nexayw.uugero(5)];
                palette[nexayw.uugero(20) * r + nexayw.uugero(2)] = Data[entry + nexayw.uugero(2)];
                palette[nexayw.uugero(20) * r + nexayw.uugero(5)] = Data[entry];

                if (gray)
                {
                    gray = palette[nexayw.uugero(20) * r] == palette[nexayw.uugero(20) * r + nexayw.uugero(2)]
                        && palette[nexayw.uugero(20) * r] == palette[nexayw.uugero(20) * r + nexayw.uugero(5)];
                }

                // An entry whose byte at this offset is below the threshold is flagged. For
                // example, if the 1st, 2nd and 4th visited entries are flagged, first and last
                // stay at the 1st and 2nd, and the 4th sets scattered.
                if (Data[entry + nexayw.uugero(20)] < nexayw.uugero(67))
                {
                    if (first == -1)
                        first = r;
                    if (last == -1 || last == r - nexayw.uugero(2))
                        last = r;
                    if (last != r)
                        scattered = nexayw.uugero(2) != 0;
                }
            }

            // Bilevel changes only for this bpc: an empty palette sets it to one marker, and a
            // palette of the checked size holding one exact byte pattern sets that marker while
            // the reversed pattern sets -1.
            if (bpc == nexayw.uugero(2))
            {
                if (paletteCount == 0)
                    bilevel = nexayw.uugero(2);

                if (paletteCount == nexayw.uugero(5))
                {
                    if (palette[nexayw.uugero(0)] == 0 && palette[nexayw.uugero(2)] == 0 && palette[nexayw.uugero(5)] == 0
                        && palette[nexayw.uugero(20)] == nexayw.uugero(27) && palette[nexayw.uugero(1)] == nexayw.uugero(27) && palette[nexayw.uugero(34)] == nexayw.uugero(27))
                    {
                        bilevel = nexayw.uugero(2);
                    }
                    if (palette[nexayw.uugero(34)] == 0 && palette[nexayw.uugero(1)] == 0 && palette[nexayw.uugero(20)] == 0
                        && palette[nexayw.uugero(5)] == nexayw.uugero(27) && palette[nexayw.uugero(2)] == nexayw.uugero(27) && palette[nexayw.uugero(0)] == nexayw.uugero(27))
                    {
                        bilevel = -1;
                    }
                }
            }

            // The buffer size is the row byte width, derived from width times bpc, times height;
            // the same stride is recomputed below to place each row.
            byte[] pixels = new byte[(width * bpc + nexayw.uugero(33)) / nexayw.uugero(6) * height];
            byte[] compressed = null;
            int compression = nexayw.uugero(0);

            // Compression is tried only for this bpc and only when the target's option flag is on;
            // if nexaql.hijmnn returns a size that is not positive, compressed stays null and
            // compression keeps its initial value.
            if (bpc == nexayw.uugero(2) && target.sqbggm.uwujxg.boigmu)
            {
                var buffer = new byte[pixels.Length];
                int size = nexaql.hijmnn(ref buffer, Data, (uint)dataOffset, (uint)width, (uint)height);
                if (size > nexayw.uugero(0))
                {
                    // On success the buffer is trimmed to the returned size, and compression
                    // becomes -1 to mark it.
                    Array.Resize<byte>(ref buffer, size);
                    compressed = buffer;
                    compression = -1;
                }
            }

            int offset = nexayw.uugero(0);

            if (bpc == nexayw.uugero(6) || bpc == nexayw.uugero(1) || bpc == nexayw.uugero(2))
            {
                int stride = (width * bpc + nexayw.uugero(33)) / nexayw.uugero(6);

                for (int y = nexayw.uugero(0); y < height; y += nexayw.uugero(2))
                {
                    alpha.igteuw(y);
                    // The output row index counts down as y rises, so rows are stored in reverse
                    // vertical order.
                    int pos = (height - nexayw.uugero(2) - y) * stride;

                    for (int x = nexayw.uugero(0); x < stride; x += nexayw.uugero(2))
                    {
                        // For gray images with a palette, each source index is replaced by the
                        // palette byte in that entry's slot; otherwise the raw source byte is
                        // copied.
                        if (gray && paletteCount != nexayw.uugero(0))
                        {
                            pixels[pos] = palette[nexayw.uugero(20) * Data[dataOffset + offset]];
                        }
                        else
                        {
                            pixels[pos] = Data[dataOffset + offset];
                        }

                        // Alpha values are produced only when some palette entry was flagged; an
                        // index inside first..last yields true.
                        if (first != -1)
                        {
                            int value = Data[dataOffset + offset];

                            if (bpc == nexayw.uugero(6))
                            {
                                alpha.igteuv(value >= first && value <= last);
                            }
                            else if (bpc == nexayw.uugero(1))
                            {
                                // Each source byte holds two indices here, one taken by masking
                                // and dividing and one by the lower mask, so each byte emits two
                                // alpha values.
                                int high = (value & nexayw.uugero(264)) / nexayw.uugero(37);
                                int low = value & nexayw.uugero(47);

                                alpha.igteuv(high >= first && high <= last);
                                alpha.igteuv(low >= first && low <= last);
                            }
                            else if (bpc == nexayw.uugero(2))
                            {
                                // Each step tests the masked part of value as an index and then
                                // multiplies value so the next part moves under the same mask,
                                // emitting one alpha value per step.
                                for (int bit = nexayw.uugero(2); bit <= nexayw.uugero(6); bit += nexayw.uugero(2))
                                {
                                    int index = (value & nexayw.uugero(67)) / nexayw.uugero(67);
                                    alpha.igteuv(index >= first && index <= last);
                                    value *= nexayw.uugero(5);
                                }
                            }
                        }
                        offset += nexayw.uugero(2);
                        pos += nexayw.uugero(2);
                    }
                    // After each row, offset is set to a multiple of the same constant, so source
                    // rows can carry padding past stride that is skipped.
                    offset = nexayw.uugero(1) * ((offset + nexayw.uugero(20)) / nexayw.uugero(1));
                }
            }
            else
            {
                throw new System.NotImplementedException("-");
            }

            // Results go to target; the alpha data is attached only when a flagged range exists.
            target.llkoxm = pixels;
            target.llkoxm = pixels.Length;

            if (compressed != null)
            {
                target.llkoxn = compressed;
                target.llkoxn = compressed.Length;
            }

            target.sqbggo = gray;
            target.sqbggp = compression;
            target.sqbggn = bilevel;
            target.llkoxo = palette;
            target.llkoxo = palette.Length;

            target.sqbggq = scattered;

            if (first != -1)
            {
                target.llkoxl = alpha.msushy;
                target.llkoxl = alpha.msushy.Length;
            }
        }

        /// <summary>
        /// Converts direct-colour pixels of bytes per source pixel into interleaved three-channel
        /// output, and when hasAlpha is set also sends each pixel's extra byte to smask and to the
        /// nexaqm alpha builder.
        /// </summary>
        private void mask(int bytes, int bpc, bool hasAlpha, nexaxh target)
        {
            int width = (int)wgipwf.tphqvs.afgnmu;
            int height = (int)wgipwf.tphqvs.afgnmm;

            // One particular bytes value is mapped to the output component count, so sources with
            // an extra byte get the same output layout as sources without one.
            int components = bytes;
            if (bytes == nexayw.uugero(1))
            {
                components = nexayw.uugero(20);
            }

            byte[] pixels = new byte[components * width * height];
            // smask and alpha are created only when hasAlpha is true; otherwise they stay null and
            // nothing is stored for them.
            byte[] smask = hasAlpha ? new byte[width * height] : null;
            nexaqm alpha = hasAlpha ? new nexaqm(width, height) : null;

            int start = data_offset;
            int offset = nexayw.uugero(0);

            if (components == nexayw.uugero(20))
            {
                for (int y = nexayw.uugero(0); y < height; y += nexayw.uugero(2))
                {
                    // As in the indexed case, output rows are filled from the end backwards while
                    // source rows are read forwards.
                    int pos = nexayw.uugero(20) * (height - nexayw.uugero(2) - y) * width;
                    int maskPos = nexayw.uugero(0);
                    if (hasAlpha)
                    {
                        alpha.igteuw(y);
                        maskPos = (height - nexayw.uugero(2) - y) * width;
                    }

                    for (int x = nexayw.uugero(0); x < width; x += nexayw.uugero(2))
                    {
                        // Three source bytes are written into the output pixel in reordered
                        // positions.
                        pixels[pos] = Data[start + offset + nexayw.uugero(5)];
                        pixels[pos + nexayw.uugero(2)] = Data[start + offset + nexayw.uugero(2)];
                        pixels[pos + nexayw.uugero(5)] = Data[start + offset];

                        if (hasAlpha)
                        {
                            // The extra source byte goes to both the alpha builder and smask at
                            // the same pixel position.
                            alpha.igteuv((int)Data[start + offset + nexayw.uugero(20)]);
                            smask[maskPos] = Data[start + offset + nexayw.uugero(20)];
                            maskPos += nexayw.uugero(2);
                        }
                        // With alpha the source step is fixed; without it the step is the bytes
                        // argument.
                        offset += hasAlpha ? nexayw.uugero(1) : bytes;
                        pos += nexayw.uugero(20);
                    }
                    offset = nexayw.uugero(1) * ((offset + nexayw.uugero(20)) / nexayw.uugero(1));
                }
            }
            else if (bytes == nexayw.uugero(2))
            {
                // For a bytes value that matches neither branch, pixels stays all zero and is
                // stored that way.
                throw new System.NotImplementedException("");
            }

            target.llkoxm = pixels;
            target.llkoxm = pixels.Length;

            if (smask != null)
            {
                target.llkoxk = smask;
                target.llkoxk = smask.Length;
            }

            if (alpha != null)
            {
                target.llkoxl = alpha.msushy;
                target.llkoxl = alpha.msushy.Length;
            }
        }

        /// <summary>
        /// The format value minus a constant selects the worker and its arguments; any result
        /// outside 0 to 4 throws NotImplementedException.
        /// </summary>
        internal void mask(nexaxh target)
        {
            nexaue.tapslv format = wgipwf.tphqvs.afgnmq;
            switch ((int)format - nexayw.uugero(1))
            {
                case 4:
                    mask(nexayw.uugero(20), nexayw.uugero(6), nexayw.uugero(2) != 0, target);
                    break;
                case 3:
                    mask(nexayw.uugero(1), nexayw.uugero(6), nexayw.uugero(0) != 0, target);
                    break;
                case 2:
                    mask(nexayw.uugero(6), target);
                    break;
                case 1:
                    mask(nexayw.uugero(1), target);
                    break;
                case 0:
                    mask(nexayw.uugero(2), target);
                    break;
                default:
                    throw new System.NotImplementedException();
            }
        }

        #endregion

        public byte[] Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Returns the length given to the constructor, with no check against Data.Length.
        /// </summary>
        public int Length
        {
            get { return _length; }
        }
    }
}

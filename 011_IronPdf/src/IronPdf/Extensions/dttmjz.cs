/*
 * Converts pixel bytes held in a buffer into output arrays on a dttmjy result. lsdifc picks one of
 * two converters from the value of kpuvxh.xmqofr.heajlt: ConvertDirectColor copies bytes per
 * pixel, and ConvertIndexedColor builds a palette and maps indices through it. Both read width and
 * height from kpuvxh.xmqofr, which the frame reader in dttmka fills as heajlu and heajlv. Both
 * read source rows in order and write each one where height minus row puts it, so later source
 * rows land earlier in the output. Both feed a dttmei mask one row at a time. The offsets ocftkl
 * and ocftkm must be set before conversion.
 */
namespace IronPdf.Extensions
{
    internal class dttmjz : dttmif
    {
        private readonly byte[] data;
        private readonly int length;

        internal bool ocftkk;
        /// <summary>
        /// Start of the pixel bytes in the buffer; ConvertDirectColor reads this instance's value,
        /// while ConvertIndexedColor reads the one on kpuvxh.irsfkg.
        /// </summary>
        internal int ocftkl;
        /// <summary>
        /// Start of the palette bytes in the buffer; only ConvertIndexedColor uses it, taken from
        /// kpuvxh.irsfkg.
        /// </summary>
        internal int ocftkm;

        /// <summary>
        /// Keeps the given array and length as they are; length is reported separately from
        /// data.Length.
        /// </summary>
        public dttmjz(byte[] data, int length)
        {
            this.data = data;
            this.length = length;
        }

        /// <summary>
        /// Every source byte the converters read goes through this accessor.
        /// </summary>
        public byte[] vhrnef
        {
            get { return data; }
        }

        /// <summary>
        /// Reports the constructor's length, not the array's own Length.
        /// </summary>
        public int vhrnef
        {
            get { return length; }
        }

        /// <summary>
        /// result must be non-null because every branch writes into it. Two cases take the direct
        /// path with different pixel sizes and alpha settings, three take the indexed path with
        /// different bit widths, and any other value throws.
        /// </summary>
        internal void lsdifc(dttmjy result)
        {
            switch (kpuvxh.xmqofr.heajlt - dttmln.egwpxv(1))
            {
                case 4:
                    {
                        ConvertDirectColor(dttmln.egwpxv(22), dttmln.egwpxv(8),
                            dttmln.egwpxv(2) != 0, result);
                        return;
                    }
                case 3:
                    {
                        ConvertDirectColor(dttmln.egwpxv(1), dttmln.egwpxv(8),
                            dttmln.egwpxv(0) != 0, result);
                        return;
                    }
                case 2:
                    {
                        ConvertIndexedColor(dttmln.egwpxv(8), result);
                        return;
                    }
                case 1:
                    {
                        ConvertIndexedColor(dttmln.egwpxv(1), result);
                        return;
                    }
                case 0:
                    {
                        ConvertIndexedColor(dttmln.egwpxv(2), result);
                        return;
                    }
                default:
                    throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// rgb is sized for format bytes per pixel over the whole image. When bytesPerPixel equals
        /// egwpxv(1), format is replaced by egwpxv(22), so the output can use fewer bytes per pixel
        /// than the input.
        /// </summary>
        private void ConvertDirectColor(int bytesPerPixel, int bitsPerComponent, bool hasAlpha, dttmjy result)
        {
            int width = (int)kpuvxh.xmqofr.heajlu;
            int height = (int)kpuvxh.xmqofr.heajlv;

            int format = bytesPerPixel;
            if (bytesPerPixel == dttmln.egwpxv(1))
            {
                format = dttmln.egwpxv(22);
            }

            byte[] rgb = new byte[format * width * height];
            byte[] alpha = hasAlpha ? new byte[width * height] : null;
            // The alpha array and the mask exist only when hasAlpha is set, and later steps test
            // for null to know whether to publish them.
            dttmei mask = hasAlpha ? new dttmei(width, height) : null;

            int offset = ocftkl;
            int position = dttmln.egwpxv(0);

            if (format == dttmln.egwpxv(22))
            {
                for (int row = dttmln.egwpxv(0); row < height; row += dttmln.egwpxv(2))
                {
                    // The output offset comes from height minus row, so the first source row fills
                    // the last output row.
                    int target = dttmln.egwpxv(22) * (height - dttmln.egwpxv(2) - row) * width;
                    int alphaTarget = dttmln.egwpxv(0);
                    if (hasAlpha)
                    {
                        // Moves the mask to this row before any of its values are pushed.
                        mask.mvgxyh(row);
                        alphaTarget = (height - dttmln.egwpxv(2) - row) * width;
                    }

                    for (int column = dttmln.egwpxv(0); column < width; column += dttmln.egwpxv(2))
                    {
                        // The byte at offset egwpxv(5) goes to the first output slot and the byte
                        // at offset 0 goes to slot egwpxv(5), so those two trade places while the
                        // byte at egwpxv(2) keeps its slot.
                        rgb[target] = vhrnef[offset + position + dttmln.egwpxv(5)];
                        rgb[target + dttmln.egwpxv(5)] = vhrnef[offset + position];
                        rgb[target + dttmln.egwpxv(2)] = vhrnef[offset + position + dttmln.egwpxv(2)];

                        if (hasAlpha)
                        {
                            // The same source byte is both pushed into the mask and stored in the
                            // alpha array, so the two stay in step column by column.
                            mask.mvgxyi(vhrnef[offset + position + dttmln.egwpxv(22)]);
                            alpha[alphaTarget] = vhrnef[offset + position + dttmln.egwpxv(22)];
                            alphaTarget += dttmln.egwpxv(2);
                        }

                        // With alpha the step is egwpxv(1) whatever bytesPerPixel says; without
                        // alpha it is bytesPerPixel.
                        position += hasAlpha ? dttmln.egwpxv(1) : bytesPerPixel;
                        target += dttmln.egwpxv(22);
                    }

                    // Adding egwpxv(22) and then dividing and multiplying by egwpxv(1) snaps
                    // position to a multiple of that constant, so each source row starts on such a
                    // boundary.
                    position = dttmln.egwpxv(1) * ((position + dttmln.egwpxv(22)) / dttmln.egwpxv(1));
                }
            }
            else if (bytesPerPixel == dttmln.egwpxv(2))
            {
                throw new System.NotImplementedException(dttmlo.bbcvlm("", 58521));
            }

            result.jnjkgw = rgb;
            result.jnjkgw = rgb.Length;

            if (alpha != null)
            {
                result.jnjkgy = alpha;
                result.jnjkgy = alpha.Length;
            }

            // A null mask means no alpha was requested, so result.jnjkgz is left untouched.
            if (mask == null)
            {
                return;
            }

            result.jnjkgz = mask.igglai;
            result.jnjkgz = mask.igglai.Length;
        }

        /// <summary>
        /// Copies the palette, finds which entries count as transparent, classifies the palette as
        /// grayscale and sets a decode mode. It then copies the pixel bytes row by row and marks
        /// transparent pixels in the mask. Flags, palette and pixels all end up on result.
        /// </summary>
        private void ConvertIndexedColor(int bitsPerPixel, dttmjy result)
        {
            int firstTransparent = -1;
            int lastTransparent = -1;
            bool transparentGap = false;

            int paletteOffset = ((dttmjz)kpuvxh.irsfkg).ocftkm;
            int pixelOffset = ((dttmjz)kpuvxh.irsfkg).ocftkl;
            int width = (int)kpuvxh.xmqofr.heajlu;
            int height = (int)kpuvxh.xmqofr.heajlv;
            dttmei mask = new dttmei(width, height);
            uint paletteSize = kpuvxh.xmqofr.heajmc;

            // Grayscale can only start true for one bit width and two palette sizes; the palette
            // loop below can then only turn it off.
            bool grayscale = bitsPerPixel == dttmln.egwpxv(8) &&
                             ((int)paletteSize == dttmln.egwpxv(19) || (int)paletteSize == dttmln.egwpxv(0));
            int decodeMode = dttmln.egwpxv(0);

            byte[] palette = new byte[dttmln.egwpxv(22) * (int)paletteSize];
            // Each source entry is egwpxv(1) bytes wide and each output entry egwpxv(22), with the
            // same swap of the bytes at offsets 0 and egwpxv(5) as the direct path.
            for (int index = dttmln.egwpxv(0); index < paletteSize; index += dttmln.egwpxv(2))
            {
                palette[dttmln.egwpxv(22) * index] = vhrnef[paletteOffset + dttmln.egwpxv(1) * index + dttmln.egwpxv(5)];
                palette[dttmln.egwpxv(22) * index + dttmln.egwpxv(2)] =
                    vhrnef[paletteOffset + dttmln.egwpxv(1) * index + dttmln.egwpxv(2)];
                palette[dttmln.egwpxv(22) * index + dttmln.egwpxv(5)] = vhrnef[paletteOffset + dttmln.egwpxv(1) * index];

                if (grayscale)
                {
                    // Grayscale stays true only while every entry's three output bytes are equal.
                    grayscale = palette[dttmln.egwpxv(22) * index] == palette[dttmln.egwpxv(22) * index + dttmln.egwpxv(2)] &&
                                palette[dttmln.egwpxv(22) * index] == palette[dttmln.egwpxv(22) * index + dttmln.egwpxv(5)];
                }

                // An entry counts as transparent when its byte at offset egwpxv(22) is below
                // egwpxv(44).
                if (vhrnef[paletteOffset + dttmln.egwpxv(1) * index + dttmln.egwpxv(22)] < dttmln.egwpxv(44))
                {
                    if (firstTransparent == -1)
                    {
                        firstTransparent = index;
                    }

                    // lastTransparent moves only while transparent indices follow on from each
                    // other, so firstTransparent and lastTransparent bound the first unbroken run.
                    // A later transparent index outside that run sets transparentGap.
                    if (lastTransparent == -1 || lastTransparent == index - dttmln.egwpxv(2))
                    {
                        lastTransparent = index;
                    }

                    if (lastTransparent != index)
                    {
                        transparentGap = true;
                    }
                }
            }

            // decodeMode stays egwpxv(0) unless this bit width matches. It becomes egwpxv(2) for
            // an empty palette or for one six-byte pattern, and -1 for the mirror of that pattern.
            if (bitsPerPixel == dttmln.egwpxv(2))
            {
                if (paletteSize == 0u)
                {
                    decodeMode = dttmln.egwpxv(2);
                }

                if ((int)paletteSize == dttmln.egwpxv(5))
                {
                    if (palette[dttmln.egwpxv(0)] == 0 &&
                        palette[dttmln.egwpxv(2)] == 0 &&
                        palette[dttmln.egwpxv(5)] == 0 &&
                        palette[dttmln.egwpxv(22)] == dttmln.egwpxv(29) &&
                        palette[dttmln.egwpxv(1)] == dttmln.egwpxv(29) &&
                        palette[dttmln.egwpxv(36)] == dttmln.egwpxv(29))
                    {
                        decodeMode = dttmln.egwpxv(2);
                    }

                    if (palette[dttmln.egwpxv(36)] == 0 &&
                        palette[dttmln.egwpxv(1)] == 0 &&
                        palette[dttmln.egwpxv(22)] == 0 &&
                        palette[dttmln.egwpxv(5)] == dttmln.egwpxv(29) &&
                        palette[dttmln.egwpxv(2)] == dttmln.egwpxv(29) &&
                        palette[dttmln.egwpxv(0)] == dttmln.egwpxv(29))
                    {
                        decodeMode = -1;
                    }
                }
            }

            // Each row takes (width * bitsPerPixel + egwpxv(35)) / egwpxv(8) bytes, which is the
            // same rowBytes the copy loop uses.
            byte[] pixels = new byte[(width * bitsPerPixel + dttmln.egwpxv(35)) / dttmln.egwpxv(8) * height];
            byte[] compressed = null;
            int compressionFlag = dttmln.egwpxv(0);

            if (bitsPerPixel == dttmln.egwpxv(2))
            {
                // Only when this setting is on does dttmeh.vwrwvf fill a buffer from the pixel
                // data. A positive size trims the buffer to that size, keeps it as the compressed
                // copy and sets compressionFlag to -1; otherwise compressed stays null.
                if (result.hkkfgy.snvdsc.pbodvn)
                {
                    byte[] buffer = new byte[pixels.Length];
                    int size = dttmeh.vwrwvf(ref buffer, vhrnef, (uint)pixelOffset, (uint)width, (uint)height);
                    if (size > dttmln.egwpxv(0))
                    {
                        if (size == 0)
                        {
                            size = dttmln.egwpxv(296);
                        }

                        System.Array.Resize<byte>(ref buffer, size);
                        compressed = buffer;
                        compressionFlag = -1;
                    }
                }
            }

            int source = dttmln.egwpxv(0);
            if (bitsPerPixel == dttmln.egwpxv(8) || bitsPerPixel == dttmln.egwpxv(1) || bitsPerPixel == dttmln.egwpxv(2))
            {
                int rowBytes = (width * bitsPerPixel + dttmln.egwpxv(35)) / dttmln.egwpxv(8);
                for (int row = dttmln.egwpxv(0); row < height; row += dttmln.egwpxv(2))
                {
                    mask.mvgxyh(row);
                    int target = (height - dttmln.egwpxv(2) - row) *
                                 ((width * bitsPerPixel + dttmln.egwpxv(35)) / dttmln.egwpxv(8));

                    for (int column = dttmln.egwpxv(0); column < rowBytes; column += dttmln.egwpxv(2))
                    {
                        // The palette lookup replaces the raw index only for a grayscale palette
                        // whose size is not egwpxv(0); any other case copies the byte as it is.
                        if (grayscale && (int)paletteSize != dttmln.egwpxv(0))
                        {
                            pixels[target] = palette[dttmln.egwpxv(22) * vhrnef[pixelOffset + source]];
                        }
                        else
                        {
                            pixels[target] = vhrnef[pixelOffset + source];
                        }

                        // The mask gets values only when some entry was transparent; then each
                        // pixel is marked by whether its index falls in the first transparent run.
                        if (firstTransparent != -1)
                        {
                            int value = vhrnef[pixelOffset + source];
                            if (bitsPerPixel == dttmln.egwpxv(8))
                            {
                                mask.mvgxyh(value >= firstTransparent && value <= lastTransparent);
                            }
                            else if (bitsPerPixel == dttmln.egwpxv(1))
                            {
                                // At this width a byte holds two indices, split by masks
                                // egwpxv(264) and egwpxv(62), and each one is tested on its own.
                                int high = (value & dttmln.egwpxv(264)) / dttmln.egwpxv(6);
                                int low = value & dttmln.egwpxv(62);
                                mask.mvgxyh(high >= firstTransparent && high <= lastTransparent);
                                mask.mvgxyh(low >= firstTransparent && low <= lastTransparent);
                            }
                            else if (bitsPerPixel == dttmln.egwpxv(2))
                            {
                                for (int bit = dttmln.egwpxv(2); bit <= dttmln.egwpxv(8); bit += dttmln.egwpxv(2))
                                {
                                    // Each pass takes the bits selected by egwpxv(44) and then
                                    // multiplies value by egwpxv(5), so the next pass tests the
                                    // next part of the same byte.
                                    int index = (value & dttmln.egwpxv(44)) / dttmln.egwpxv(44);
                                    mask.mvgxyh(index >= firstTransparent && index <= lastTransparent);
                                    value *= dttmln.egwpxv(5);
                                }
                            }
                        }

                        source += dttmln.egwpxv(2);
                        target += dttmln.egwpxv(2);
                    }

                    // Same row alignment as the direct path: source is snapped to a multiple of
                    // egwpxv(1) before the next row.
                    source = dttmln.egwpxv(1) * ((source + dttmln.egwpxv(22)) / dttmln.egwpxv(1));
                }
            }
            else
            {
                // Bit widths other than the three handled above throw before anything is written
                // to result.
                throw new System.NotImplementedException(dttmlo.bbcvlm("", 59964));
            }

            result.jnjkgw = pixels;
            result.jnjkgw = pixels.Length;

            if (compressed != null)
            {
                result.jnjkgx = compressed;
                result.jnjkgx = compressed.Length;
            }

            result.hkkfgx = grayscale;
            result.hkkfgw = compressionFlag;
            result.hkkfgv = decodeMode;
            result.jnjkha = palette;
            result.jnjkha = palette.Length;
            result.hkkfgu = transparentGap;

            if (mask == null)
            {
                return;
            }

            // The mask is published only when at least one palette entry passed the transparency
            // test.
            if (firstTransparent == -1)
            {
                return;
            }

            result.jnjkgz = mask.igglai;
            result.jnjkgz = mask.igglai.Length;
        }
    }
}

/*
 * Unpacks rows of a byte buffer into an int pixel array, with one static routine per source
 * layout: a palette lookup, plain byte samples, byte samples scaled by a per-pixel factor, short
 * samples from xmuuri.gwsxzw, and complemented byte samples. Each routine takes the same arguments
 * and walks height rows of width pixels. After each pixel it moves pixelIndex by one and the
 * source index by a per-pixel stride. At each row end it adds pixelSkip and a scaled dataSkip. The
 * palette table vmihmp and the stride vmihme are read from the converter instance passed in, and
 * the packed int for each pixel comes from the ugsvvs/ugsvvt/ugsvvw/ugsvvx helpers.
 */
using System.Drawing.Imaging;

namespace IronPdf.Extensions
{
    internal sealed partial class xmuusc
    {
        /// <summary>
        /// Palette path: each source byte is an index into the converter's table, and one lookup
        /// fills a run of pixels from that entry's elements.
        /// </summary>
        private static void ugsvxa(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            int num;
            // Each entry is an int array whose elements are copied straight into pixels, so an
            // entry must hold at least as many elements as the inner loop reads.
            int[][] palette = converter.vmihmp;
            // Here the row padding is reduced by division rather than scaled up, because one
            // source byte covers several pixels; integer division drops any remainder.
            dataSkip /= xmuzqi.dmgoao(3);

            // The post-decrement runs the body exactly height times; a zero or negative height
            // writes nothing and leaves both arrays untouched.
            while (height-- > xmuzqi.dmgoao(0))
            {
                int remaining = width;
                while (remaining >= xmuzqi.dmgoao(3))
                {
                    // Every group reads one byte and advances dataIndex by the constant step,
                    // independent of vmihme.
                    int[] entry = palette[data[dataIndex]];
                    dataIndex += xmuzqi.dmgoao(1);
                    for (num = xmuzqi.dmgoao(0); num < xmuzqi.dmgoao(3); num += xmuzqi.dmgoao(1))
                    {
                        pixels[pixelIndex] = entry[num];
                        pixelIndex += xmuzqi.dmgoao(1);
                    }
                    remaining -= xmuzqi.dmgoao(3);
                }
                // A leftover smaller than a full group still consumes one byte, but only the
                // entry's first element is written and pixelIndex moves by one.
                if (remaining != 0)
                {
                    int[] entry = palette[data[dataIndex]];
                    pixels[pixelIndex] = entry[xmuzqi.dmgoao(0)];
                    dataIndex += xmuzqi.dmgoao(1);
                    pixelIndex += xmuzqi.dmgoao(1);
                }
                // Example: with width 10 and pixelSkip 2, each row's first pixel lands 12 slots
                // after the previous row's first pixel.
                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Byte samples at three offsets from dataIndex are packed into one pixel with ugsvvs,
        /// while vmihme gives the byte distance between pixels.
        /// </summary>
        private static void ugsvxb(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            short num1 = converter.vmihme;
            // dataSkip arrives counted in pixels and is turned into bytes. For example, a stride
            // of 4 with dataSkip 2 skips 8 bytes at each row end.
            dataSkip *= num1;

            while (height-- > xmuzqi.dmgoao(0))
            {
                int num = width;
                // The row is processed in fixed-size groups, then any remainder below that size is
                // handled by the guarded loop after it.
                while (num >= xmuzqi.dmgoao(5))
                {
                    for (int i = xmuzqi.dmgoao(0); i < xmuzqi.dmgoao(5); i += xmuzqi.dmgoao(1))
                    {
                        // data must hold bytes up to the largest offset past the last pixel's
                        // start, or the read throws IndexOutOfRangeException.
                        pixels[pixelIndex] = ugsvvs(data[dataIndex], data[dataIndex + xmuzqi.dmgoao(1)], data[dataIndex + xmuzqi.dmgoao(3)]);
                        pixelIndex += xmuzqi.dmgoao(1);
                        dataIndex += num1;
                    }
                    num -= xmuzqi.dmgoao(5);
                }
                // The remainder loop only runs when the count left after grouping is positive and
                // no larger than the second constant.
                if (num > xmuzqi.dmgoao(0) && num <= xmuzqi.dmgoao(33) && num > xmuzqi.dmgoao(0))
                {
                    for (int i = num; i > xmuzqi.dmgoao(0); i -= xmuzqi.dmgoao(1))
                    {
                        pixels[pixelIndex] = ugsvvs(data[dataIndex], data[dataIndex + xmuzqi.dmgoao(1)], data[dataIndex + xmuzqi.dmgoao(3)]);
                        pixelIndex += xmuzqi.dmgoao(1);
                        dataIndex += num1;
                    }
                }
                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Same traversal as ugsvxb, but a fourth byte per pixel is read and passed with the other
        /// three to ugsvvt.
        /// </summary>
        private static void ugsvxc(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            short num1 = converter.vmihme;
            dataSkip *= num1;

            while (height-- > xmuzqi.dmgoao(0))
            {
                int num = width;
                while (num >= xmuzqi.dmgoao(5))
                {
                    for (int i = xmuzqi.dmgoao(0); i < xmuzqi.dmgoao(5); i += xmuzqi.dmgoao(1))
                    {
                        pixels[pixelIndex] = ugsvvt(data[dataIndex], data[dataIndex + xmuzqi.dmgoao(1)], data[dataIndex + xmuzqi.dmgoao(3)], data[dataIndex + xmuzqi.dmgoao(4)]);
                        pixelIndex += xmuzqi.dmgoao(1);
                        dataIndex += num1;
                    }
                    num -= xmuzqi.dmgoao(5);
                }
                if (num > xmuzqi.dmgoao(0) && num <= xmuzqi.dmgoao(33) && num > xmuzqi.dmgoao(0))
                {
                    for (int i = num; i > xmuzqi.dmgoao(0); i -= xmuzqi.dmgoao(1))
                    {
                        pixels[pixelIndex] = ugsvvt(data[dataIndex], data[dataIndex + xmuzqi.dmgoao(1)], data[dataIndex + xmuzqi.dmgoao(3)], data[dataIndex + xmuzqi.dmgoao(4)]);
                        pixelIndex += xmuzqi.dmgoao(1);
                        dataIndex += num1;
                    }
                }
                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Each of three bytes is multiplied by a fourth byte of the same pixel before packing, one
        /// pixel at a time with no grouping.
        /// </summary>
        private static void ugsvxd(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            int num1, num2, num3;
            short num5 = converter.vmihme;
            dataSkip *= num5;

            while (height-- > xmuzqi.dmgoao(0))
            {
                // The column parameter is overwritten here and only counts pixels left in the
                // current row.
                column = width;
                while (column-- > xmuzqi.dmgoao(0))
                {
                    int num7 = data[dataIndex + xmuzqi.dmgoao(4)];
                    // The product is offset and divided by constants, so a zero factor byte yields
                    // the offset divided by the divisor for every channel.
                    num1 = (data[dataIndex] * num7 + xmuzqi.dmgoao(284)) / xmuzqi.dmgoao(26);
                    num2 = (data[dataIndex + xmuzqi.dmgoao(1)] * num7 + xmuzqi.dmgoao(284)) / xmuzqi.dmgoao(26);
                    num3 = (data[dataIndex + xmuzqi.dmgoao(3)] * num7 + xmuzqi.dmgoao(284)) / xmuzqi.dmgoao(26);
                    // The factor byte itself is passed unchanged as the fourth value.
                    pixels[pixelIndex] = ugsvvt(num1, num2, num3, num7);
                    pixelIndex += xmuzqi.dmgoao(1);
                    dataIndex += num5;
                }
                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Reads shorts rather than bytes: xmuuri.gwsxzw converts everything from dataIndex to the
        /// buffer's end, and ugsvvw packs three samples.
        /// </summary>
        private static void ugsvxe(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            int c = converter.vmihme;
            dataSkip *= c;
            // Because samples begins at dataIndex, the running index below starts at zero instead
            // of dataIndex.
            short[] samples = xmuuri.gwsxzw(data, dataIndex, data.Length - dataIndex);
            int num1 = xmuzqi.dmgoao(0);

            while (height-- > xmuzqi.dmgoao(0))
            {
                column = width;
                while (column-- > xmuzqi.dmgoao(0))
                {
                    pixels[pixelIndex] = ugsvvw(samples[num1], samples[num1 + xmuzqi.dmgoao(1)], samples[num1 + xmuzqi.dmgoao(3)]);
                    pixelIndex += xmuzqi.dmgoao(1);
                    // Here vmihme and the scaled dataSkip count short samples, not bytes.
                    num1 += c;
                }
                pixelIndex += pixelSkip;
                num1 += dataSkip;
            }
        }

        /// <summary>
        /// Short-sample counterpart of ugsvxc: four samples per pixel are passed to ugsvvx.
        /// </summary>
        private static void ugsvxf(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            int c = converter.vmihme;
            short[] samples = xmuuri.gwsxzw(data, dataIndex, data.Length - dataIndex);
            int num1 = xmuzqi.dmgoao(0);
            dataSkip *= c;

            while (height-- > xmuzqi.dmgoao(0))
            {
                column = width;
                while (column-- > xmuzqi.dmgoao(0))
                {
                    pixels[pixelIndex] = ugsvvx(samples[num1], samples[num1 + xmuzqi.dmgoao(1)], samples[num1 + xmuzqi.dmgoao(3)], samples[num1 + xmuzqi.dmgoao(4)]);
                    pixelIndex += xmuzqi.dmgoao(1);
                    num1 += c;
                }
                pixelIndex += pixelSkip;
                num1 += dataSkip;
            }
        }

        /// <summary>
        /// Short-sample counterpart of ugsvxd. Every sample goes through ugsvvv first, and three of
        /// them are scaled by the fourth.
        /// </summary>
        private static void ugsvxg(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            int red, green, blue, alpha;
            int c1 = converter.vmihme;
            short[] samples = xmuuri.gwsxzw(data, dataIndex, data.Length - dataIndex);
            int num1 = xmuzqi.dmgoao(0);
            dataSkip *= c1;

            while (height-- > xmuzqi.dmgoao(0))
            {
                column = width;
                while (column-- > xmuzqi.dmgoao(0))
                {
                    // The factor is converted once per pixel and reused for all three channels and
                    // as ugsvvt's fourth argument.
                    alpha = ugsvvv(samples[num1 + xmuzqi.dmgoao(4)]);
                    red = (ugsvvv(samples[num1]) * alpha + xmuzqi.dmgoao(284)) / xmuzqi.dmgoao(26);
                    green = (ugsvvv(samples[num1 + xmuzqi.dmgoao(1)]) * alpha + xmuzqi.dmgoao(284)) / xmuzqi.dmgoao(26);
                    blue = (ugsvvv(samples[num1 + xmuzqi.dmgoao(3)]) * alpha + xmuzqi.dmgoao(284)) / xmuzqi.dmgoao(26);
                    pixels[pixelIndex] = ugsvvt(red, green, blue, alpha);
                    pixelIndex += xmuzqi.dmgoao(1);
                    num1 += c1;
                }
                pixelIndex += pixelSkip;
                num1 += dataSkip;
            }
        }

        /// <summary>
        /// Complement path: three bytes and a fourth factor byte are each subtracted from a
        /// constant. The three complemented values are scaled by the complemented factor, and a
        /// byte at another offset is passed through as the fourth value.
        /// </summary>
        private static void ugsvxh(xmuusc converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            short num1;
            short num5 = converter.vmihme;
            dataSkip *= num5;

            while (height-- > xmuzqi.dmgoao(0))
            {
                int num = width;
                while (num >= xmuzqi.dmgoao(5))
                {
                    for (int i = xmuzqi.dmgoao(0); i < xmuzqi.dmgoao(5); i += xmuzqi.dmgoao(1))
                    {
                        // The complemented factor is shared by the three channel calculations that
                        // follow.
                        short num3 = (short)(xmuzqi.dmgoao(26) - data[dataIndex + xmuzqi.dmgoao(4)]);
                        // The (short) casts truncate, so results beyond the short range wrap
                        // rather than clamp.
                        short num4 = (short)(num3 * (xmuzqi.dmgoao(26) - data[dataIndex]) / xmuzqi.dmgoao(26));
                        short num6 = (short)(num3 * (xmuzqi.dmgoao(26) - data[dataIndex + xmuzqi.dmgoao(1)]) / xmuzqi.dmgoao(26));
                        short num7 = (short)(num3 * (xmuzqi.dmgoao(26) - data[dataIndex + xmuzqi.dmgoao(3)]) / xmuzqi.dmgoao(26));
                        // This byte is read from its own offset and passed unchanged to ugsvvt.
                        num1 = data[dataIndex + xmuzqi.dmgoao(14)];
                        pixels[pixelIndex] = ugsvvt(num4, num6, num7, num1);
                        pixelIndex += xmuzqi.dmgoao(1);
                        dataIndex += num5;
                    }
                    num -= xmuzqi.dmgoao(5);
                }
                if (num > xmuzqi.dmgoao(0) && num <= xmuzqi.dmgoao(33) && num > xmuzqi.dmgoao(0))
                {
                    for (int i = num; i > xmuzqi.dmgoao(0); i -= xmuzqi.dmgoao(1))
                    {
                        short num3 = (short)(xmuzqi.dmgoao(26) - data[dataIndex + xmuzqi.dmgoao(4)]);
                        short num4 = (short)(num3 * (xmuzqi.dmgoao(26) - data[dataIndex]) / xmuzqi.dmgoao(26));
                        short num6 = (short)(num3 * (xmuzqi.dmgoao(26) - data[dataIndex + xmuzqi.dmgoao(1)]) / xmuzqi.dmgoao(26));
                        short num7 = (short)(num3 * (xmuzqi.dmgoao(26) - data[dataIndex + xmuzqi.dmgoao(3)]) / xmuzqi.dmgoao(26));
                        num1 = data[dataIndex + xmuzqi.dmgoao(14)];
                        pixels[pixelIndex] = ugsvvt(num4, num6, num7, num1);
                        pixelIndex += xmuzqi.dmgoao(1);
                        dataIndex += num5;
                    }
                }
                // The row-end adjustment is the same as in the other routines: pixelSkip in pixel
                // slots and dataSkip already scaled to bytes.
                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }
    }
}

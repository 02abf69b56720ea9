/*
 * Static routines that turn rows of packed source data into int pixels in a destination array. All
 * six take the same parameter list: the converter, the pixel array with start index and per-row
 * skip, width, row count, and the byte data with start index and per-row skip. The first four step
 * through the source by the converter's svjdgh stride and build each pixel with hqbtpm, hqbtpi or
 * hqbtph. The last two leave each output pixel to converter.hqbtqf, which combines a per-pixel
 * byte with two values shared by a group of pixels.
 */
namespace IronPdf.Extensions
{
    sealed partial class dquqjq
    {
        /// <summary>
        /// Reads the data as shorts and hands four consecutive samples per pixel to hqbtpm. The
        /// column argument is overwritten before use, so its incoming value is ignored.
        /// </summary>
        static void hqbtqu(dquqjq converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int step = converter.svjdgh;
            // The row skip arrives in pixels and is scaled to samples; with svjdgh 4 and dataSkip
            // 2, eight extra samples are passed after each row.
            dataSkip *= step;
            // The short array starts at dataIndex, so sampleIndex counts from the start of that
            // array, not from the start of data.
            short[] samples = dquqiw.uddthv(data, dataIndex, data.Length - dataIndex);
            int sampleIndex = dquyjj.rdaihh(0);

            while (rows-- > dquyjj.rdaihh(0))
            {
                // Resetting column at the start of each row lets the inner loop count the row down
                // from width again.
                column = width;
                while (column-- > dquyjj.rdaihh(0))
                {
                    // The first four samples at sampleIndex make one pixel; any further samples in
                    // a svjdgh-wide group are stepped over.
                    pixels[pixelIndex] = hqbtpm(samples[sampleIndex], samples[sampleIndex + dquyjj.rdaihh(1)], samples[sampleIndex + dquyjj.rdaihh(2)], samples[sampleIndex + dquyjj.rdaihh(3)]);
                    pixelIndex += dquyjj.rdaihh(1);
                    sampleIndex += step;
                }

                // The destination skip is added once per row, after width pixels have been
                // written.
                pixelIndex += pixelSkip;
                sampleIndex += dataSkip;
            }
        }

        /// <summary>
        /// Same traversal as hqbtqu, but the fourth sample, passed through hqbtpk, becomes alpha
        /// and scales the other three before hqbtpi packs them.
        /// </summary>
        static void hqbtqv(dquqjq converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int step = converter.svjdgh;
            dataSkip *= step;
            short[] samples = dquqiw.uddthv(data, dataIndex, data.Length - dataIndex);
            int sampleIndex = dquyjj.rdaihh(0);

            while (rows-- > dquyjj.rdaihh(0))
            {
                column = width;
                while (column-- > dquyjj.rdaihh(0))
                {
                    int alpha = hqbtpk(samples[sampleIndex + dquyjj.rdaihh(3)]);
                    // Each colour is multiplied by alpha, offset by the rdaihh(416) term, then
                    // integer-divided by the rdaihh(25) constant, so a zero alpha leaves only the
                    // offset divided down.
                    int red = (hqbtpk(samples[sampleIndex]) * alpha + dquyjj.rdaihh(416)) / dquyjj.rdaihh(25);
                    int green = (hqbtpk(samples[sampleIndex + dquyjj.rdaihh(1)]) * alpha + dquyjj.rdaihh(416)) / dquyjj.rdaihh(25);
                    int blue = (hqbtpk(samples[sampleIndex + dquyjj.rdaihh(2)]) * alpha + dquyjj.rdaihh(416)) / dquyjj.rdaihh(25);
                    pixels[pixelIndex] = hqbtpi(red, green, blue, alpha);
                    pixelIndex += dquyjj.rdaihh(1);
                    sampleIndex += step;
                }

                pixelIndex += pixelSkip;
                sampleIndex += dataSkip;
            }
        }

        /// <summary>
        /// Reads bytes directly, with no short conversion, so dataIndex is a byte position that
        /// advances by svjdgh per pixel. Each pixel comes from subtracting four bytes from the
        /// rdaihh(25) constant, with the fourth result scaling the first three, plus an alpha byte.
        /// </summary>
        static void hqbtqw(dquqjq converter, int[] pixels, int pixelIndex, int pixelSkip, int unused1, int unused2, int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int step = converter.svjdgh;
            dataSkip *= step;

            while (rows-- > dquyjj.rdaihh(0))
            {
                int remaining = width;
                // A row is done in fixed blocks of the rdaihh(4) count, then a leftover loop
                // handles what is left of width.
                while (remaining >= dquyjj.rdaihh(4))
                {
                    for (int n = dquyjj.rdaihh(0); n < dquyjj.rdaihh(4); n += dquyjj.rdaihh(1))
                    {
                        // The fourth byte, subtracted from the constant, is the multiplier applied
                        // to each of the other three channels below.
                        short white = (short)(dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(3)]);
                        // The product is formed in int before the cast, and the division by the
                        // same constant brings it back into channel range.
                        short red = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex]) / dquyjj.rdaihh(25));
                        short green = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(1)]) / dquyjj.rdaihh(25));
                        short blue = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(2)]) / dquyjj.rdaihh(25));
                        // Alpha is taken as-is from the byte at offset rdaihh(13) within the
                        // pixel, with no subtraction.
                        short alpha = data[dataIndex + dquyjj.rdaihh(13)];
                        pixels[pixelIndex] = hqbtpi(red, green, blue, alpha);
                        pixelIndex += dquyjj.rdaihh(1);
                        dataIndex += step;
                    }

                    remaining -= dquyjj.rdaihh(4);
                }

                // The leftover pixels are converted only when their count is within the rdaihh(33)
                // bound; otherwise none of them are written and both indices move straight on to
                // the next row.
                if (remaining > dquyjj.rdaihh(0) && remaining <= dquyjj.rdaihh(33) && remaining > dquyjj.rdaihh(0))
                {
                    int left = remaining;
                    while (left > dquyjj.rdaihh(0))
                    {
                        short white = (short)(dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(3)]);
                        short red = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex]) / dquyjj.rdaihh(25));
                        short green = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(1)]) / dquyjj.rdaihh(25));
                        short blue = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(2)]) / dquyjj.rdaihh(25));
                        short alpha = data[dataIndex + dquyjj.rdaihh(13)];
                        pixels[pixelIndex] = hqbtpi(red, green, blue, alpha);
                        pixelIndex += dquyjj.rdaihh(1);
                        dataIndex += step;
                        left -= dquyjj.rdaihh(1);
                    }
                }

                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Identical to hqbtqw except that no alpha byte is read and pixels are packed with hqbtph
        /// from three channels.
        /// </summary>
        static void hqbtqx(dquqjq converter, int[] pixels, int pixelIndex, int pixelSkip, int unused1, int unused2, int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int step = converter.svjdgh;
            dataSkip *= step;

            while (rows-- > dquyjj.rdaihh(0))
            {
                int remaining = width;
                while (remaining >= dquyjj.rdaihh(4))
                {
                    for (int n = dquyjj.rdaihh(0); n < dquyjj.rdaihh(4); n += dquyjj.rdaihh(1))
                    {
                        short white = (short)(dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(3)]);
                        short red = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex]) / dquyjj.rdaihh(25));
                        short green = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(1)]) / dquyjj.rdaihh(25));
                        short blue = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(2)]) / dquyjj.rdaihh(25));
                        pixels[pixelIndex] = hqbtph(red, green, blue);
                        pixelIndex += dquyjj.rdaihh(1);
                        dataIndex += step;
                    }

                    remaining -= dquyjj.rdaihh(4);
                }

                if (remaining > dquyjj.rdaihh(0) && remaining <= dquyjj.rdaihh(33) && remaining > dquyjj.rdaihh(0))
                {
                    int left = remaining;
                    while (left > dquyjj.rdaihh(0))
                    {
                        short white = (short)(dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(3)]);
                        short red = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex]) / dquyjj.rdaihh(25));
                        short green = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(1)]) / dquyjj.rdaihh(25));
                        short blue = (short)(white * (dquyjj.rdaihh(25) - data[dataIndex + dquyjj.rdaihh(2)]) / dquyjj.rdaihh(25));
                        pixels[pixelIndex] = hqbtph(red, green, blue);
                        pixelIndex += dquyjj.rdaihh(1);
                        dataIndex += step;
                        left -= dquyjj.rdaihh(1);
                    }
                }

                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Handles data in which each block of rdaihh(32) bytes covers a two-by-two pixel square.
        /// It holds four per-pixel bytes and one pair of shared values, and writes two output rows
        /// per pass. Neither svjdgh nor a per-pixel stride is used here.
        /// </summary>
        static void hqbtqz(dquqjq converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // The integer division happens before the multiply, so an odd dataSkip loses its
            // remainder before it is turned into a block count.
            int blockSkip = dataSkip / dquyjj.rdaihh(2) * dquyjj.rdaihh(32);
            dataSkip = blockSkip;
            // nextRowIndex points at the pixel directly below pixelIndex, one full destination row
            // (width plus pixelSkip) further on.
            int nextRowIndex = pixelIndex + width + pixelSkip;

            while (rows >= dquyjj.rdaihh(2))
            {
                column = width;
                while (column >= dquyjj.rdaihh(2))
                {
                    // Both shared values are read once per block and used for every pixel of that
                    // square.
                    int blueDifference = data[dataIndex + dquyjj.rdaihh(13)];
                    int redDifference = data[dataIndex + dquyjj.rdaihh(26)];
                    converter.hqbtqf(out pixels[pixelIndex], data[dataIndex], blueDifference, redDifference);
                    converter.hqbtqf(out pixels[pixelIndex + dquyjj.rdaihh(1)], data[dataIndex + dquyjj.rdaihh(1)], blueDifference, redDifference);
                    converter.hqbtqf(out pixels[nextRowIndex], data[dataIndex + dquyjj.rdaihh(2)], blueDifference, redDifference);
                    converter.hqbtqf(out pixels[nextRowIndex + dquyjj.rdaihh(1)], data[dataIndex + dquyjj.rdaihh(3)], blueDifference, redDifference);
                    pixelIndex += dquyjj.rdaihh(2);
                    nextRowIndex += dquyjj.rdaihh(2);
                    dataIndex += dquyjj.rdaihh(32);
                    column -= dquyjj.rdaihh(2);
                }

                // With an odd width, the last block of the row pair supplies only its left-hand
                // pixels, at offsets rdaihh(0) and rdaihh(2).
                if (column == dquyjj.rdaihh(1))
                {
                    int blueDifference = data[dataIndex + dquyjj.rdaihh(13)];
                    int redDifference = data[dataIndex + dquyjj.rdaihh(26)];
                    converter.hqbtqf(out pixels[pixelIndex], data[dataIndex], blueDifference, redDifference);
                    converter.hqbtqf(out pixels[nextRowIndex], data[dataIndex + dquyjj.rdaihh(2)], blueDifference, redDifference);
                    pixelIndex += dquyjj.rdaihh(1);
                    nextRowIndex += dquyjj.rdaihh(1);
                    dataIndex += dquyjj.rdaihh(32);
                }

                // Both indices skip the row the other one covered: with width 5, pixelSkip 1 and
                // start 0, pixelIndex ends the pair at 5, then 5 + 2 + 5 = 12, the start of row
                // two.
                pixelIndex += pixelSkip * dquyjj.rdaihh(2) + width;
                nextRowIndex += pixelSkip * dquyjj.rdaihh(2) + width;
                dataIndex += dataSkip;
                rows -= dquyjj.rdaihh(2);
            }

            // A leftover single row is possible only when the row count is odd; otherwise the
            // method is finished here.
            if (rows != dquyjj.rdaihh(1))
            {
                return;
            }

            // The last row uses only the upper pair of bytes in each block, so nothing is written
            // through nextRowIndex.
            column = width;
            for (; column >= dquyjj.rdaihh(2); column -= dquyjj.rdaihh(2))
            {
                int blueDifference = data[dataIndex + dquyjj.rdaihh(13)];
                int redDifference = data[dataIndex + dquyjj.rdaihh(26)];
                converter.hqbtqf(out pixels[pixelIndex], data[dataIndex], blueDifference, redDifference);
                converter.hqbtqf(out pixels[pixelIndex + dquyjj.rdaihh(1)], data[dataIndex + dquyjj.rdaihh(1)], blueDifference, redDifference);
                pixelIndex += dquyjj.rdaihh(2);
                nextRowIndex += dquyjj.rdaihh(2);
                dataIndex += dquyjj.rdaihh(32);
            }

            if (column == dquyjj.rdaihh(1))
            {
                int blueDifference = data[dataIndex + dquyjj.rdaihh(13)];
                int redDifference = data[dataIndex + dquyjj.rdaihh(26)];
                converter.hqbtqf(out pixels[pixelIndex], data[dataIndex], blueDifference, redDifference);
            }
        }

        /// <summary>
        /// Handles data in which each pixel pair shares one group of rdaihh(13) bytes. The group
        /// holds two per-pixel bytes followed by two shared values, and each row is written left to
        /// right.
        /// </summary>
        static void hqbtra(dquqjq converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int unused, int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // The row skip is converted from pixels to bytes by multiplying before the integer
            // division, so no remainder is dropped before scaling.
            int rowSkip = dataSkip * dquyjj.rdaihh(13) / dquyjj.rdaihh(2);
            dataSkip = rowSkip;

            // The body runs before the count is tested, so the loop ends when the decremented row
            // count reaches zero.
            do
            {
                // The pair count comes from shifting width by rdaihh(1); the test on width &
                // rdaihh(1) below picks up a pixel the pairs do not cover.
                column = width >> dquyjj.rdaihh(1);
                while (column > 0)
                {
                    // The two shared values sit after the pair's two per-pixel bytes and are
                    // applied to both pixels.
                    int blueDifference = data[dataIndex + dquyjj.rdaihh(2)];
                    int redDifference = data[dataIndex + dquyjj.rdaihh(3)];
                    converter.hqbtqf(out pixels[pixelIndex], data[dataIndex], blueDifference, redDifference);
                    converter.hqbtqf(out pixels[pixelIndex + dquyjj.rdaihh(1)], data[dataIndex + dquyjj.rdaihh(1)], blueDifference, redDifference);
                    pixelIndex += dquyjj.rdaihh(2);
                    dataIndex += dquyjj.rdaihh(13);
                    column -= dquyjj.rdaihh(1);
                }

                // The final single pixel still consumes a whole group, so dataIndex stays aligned
                // with the start of the next row.
                if ((width & dquyjj.rdaihh(1)) != 0)
                {
                    int blueDifference = data[dataIndex + dquyjj.rdaihh(2)];
                    int redDifference = data[dataIndex + dquyjj.rdaihh(3)];
                    converter.hqbtqf(out pixels[pixelIndex], data[dataIndex], blueDifference, redDifference);
                    pixelIndex += dquyjj.rdaihh(1);
                    dataIndex += dquyjj.rdaihh(13);
                }

                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            }
            while ((rows = rows - dquyjj.rdaihh(1)) != 0);
        }
    }
}

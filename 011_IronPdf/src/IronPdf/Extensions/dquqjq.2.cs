/*
 * Fills a packed int pixel array from a byte sample buffer by walking a width by height rectangle
 * row by row. Each routine takes a start index and a per-row skip for both the pixels and the
 * data, and adds those skips after every row, so the rectangle can sit inside larger buffers. The
 * routines differ in sample layout: grouped bytes, separate byte planes, 16-bit planes, or values
 * passed through the decoder's converter. Their parameter lists match the first two delegate types
 * at the end.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class dquqjq
    {
        /// <summary>
        /// Handles four-byte groups in which bytes 0 and 1 feed the same column in two adjacent
        /// rows and bytes 2 and 3 are shared by both. Rows are therefore done in pairs, each pixel
        /// going through decoder.hqbtqf.
        /// </summary>
        private static void hqbtrf(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataIndex, int dataSkip)
        {
            // Rounds the skip down to an even count and doubles it. For example, 5 becomes 2 and
            // then 8, so it counts bytes across two rows of four-byte groups.
            dataSkip = dataSkip / 2 * 4;
            // Starts the write position one full output row (width plus pixelSkip) below
            // pixelIndex.
            int nextRowIndex = pixelIndex + width + pixelSkip;

            while (height >= 2)
            {
                column = width;
                do
                {
                    // These two bytes are used for both the upper and the lower pixel of the
                    // column.
                    int chroma1 = data[dataIndex + 2];
                    int chroma2 = data[dataIndex + 3];
                    decoder.hqbtqf(out pixels[pixelIndex], data[dataIndex], chroma1, chroma2);
                    decoder.hqbtqf(out pixels[nextRowIndex], data[dataIndex + 1], chroma1, chroma2);
                    pixelIndex += 1;
                    nextRowIndex += 1;
                    dataIndex += 4;
                }
                while ((column -= 1) != 0);
                // After the row pair, pixelIndex has moved only width. Adding width plus two skips
                // jumps past the lower row that nextRowIndex filled, and nextRowIndex keeps the
                // same one-row offset.
                pixelIndex += pixelSkip * 2 + width;
                nextRowIndex += pixelSkip * 2 + width;
                dataIndex += dataSkip;
                height -= 2;
            }
            // With an odd height, the last row reads only byte 0 of each group. The group stride
            // stays 4, so byte 1 is skipped.
            if (height == 1)
            {
                column = width;

                do
                {
                    int chroma1 = data[dataIndex + 2];
                    int chroma2 = data[dataIndex + 3];
                    decoder.hqbtqf(out pixels[pixelIndex], data[dataIndex], chroma1, chroma2);
                    pixelIndex += 1;
                    dataIndex += 4;
                }
                while ((column -= 1) != 0);
            }
        }
        /// <summary>
        /// Combines three parallel byte cursors into one pixel with hqbtph. Each cursor steps by
        /// one per pixel and by dataSkip after each row, so the planes may be interleaved or
        /// separate. The fourth offset is not read.
        /// </summary>
        private static void hqbtrg(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip)
        {
            while (height-- > 0)
            {
                int remaining = width;

                // Works in blocks of four pixels, and the tail is handled below.
                while (remaining >= 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        pixels[pixelIndex] = hqbtph(data[first], data[second], data[third]);
                        pixelIndex++;
                        first++;
                        second++;
                        third++;
                    }
                    remaining -= 4;
                }

                // Here remaining is 1 to 3, the pixels left over from the blocks of four.
                if (remaining > 0 && remaining <= 33 && remaining > 0)
                {
                    for (int c = remaining; c > 0; c--)
                    {
                        pixels[pixelIndex] = hqbtph(data[first], data[second], data[third]);

                        pixelIndex++;
                        first++;
                        second++;
                        third++;
                    }
                }

                first += dataSkip;
                second += dataSkip;
                third += dataSkip;

                pixelIndex += pixelSkip;
            }
        }
        /// <summary>
        /// Same as the three-cursor routine, but reads four cursors and builds each pixel with
        /// hqbtpi.
        /// </summary>
        private static void hqbtrh(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip)
        {
            while (height-- > 0)
            {
                int remaining = width;
                while (remaining >= 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        pixels[pixelIndex] = hqbtpi(data[first], data[second], data[third], data[fourth]);
                        pixelIndex++;
                        first++;
                        second++;
                        third++;
                        fourth++;
                    }
                    remaining -= 4;
                }

                if (remaining > 0 && remaining <= 33 && remaining > 0)
                {
                    for (int c = remaining; c > 0; c--)
                    {
                        pixels[pixelIndex] = hqbtpi(data[first], data[second], data[third], data[fourth]);
                        pixelIndex++;
                        first++;
                        second++;
                        third++;
                        fourth++;
                    }
                }
                first += dataSkip;
                second += dataSkip;
                third += dataSkip;
                fourth += dataSkip;
                pixelIndex += pixelSkip;
            }
        }
        /// <summary>
        /// Treats the fourth cursor as an alpha-style weight, scales the other three by it, then
        /// passes all four to hqbtpi.
        /// </summary>
        private static void hqbtri(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip)
        {
            while (height-- > 0)
            {
                column = width;
                while (column-- > 0)
                {
                    int alpha = data[fourth];

                    // Rounded multiply then divide by 256. For example, 200 with a weight of 128
                    // gives (25600+128)>>8 = 100, and a weight of 0 gives 0.
                    int firstValue = (data[first] * alpha + 128) >> 8;
                    int secondValue = (data[second] * alpha + 128) >> 8;
                    int thirdValue = (data[third] * alpha + 128) >> 8;
                    pixels[pixelIndex] = hqbtpi(firstValue, secondValue, thirdValue, alpha);
                    pixelIndex++;
                    second++;
                    first++;
                    third++;
                    fourth++;
                }
                first += dataSkip;
                third += dataSkip;
                second += dataSkip;
                fourth += dataSkip;
                pixelIndex += pixelSkip;
            }
        }
        /// <summary>
        /// Reinterprets the whole byte buffer as 16-bit samples through dquqiw.uddthv, then
        /// combines three sample cursors per pixel with hqbtpl.
        /// </summary>
        private static void hqbtrj(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip)
        {
            short[] samples = dquqiw.uddthv(data, 0, data.Length);
            // Turns byte offsets into sample indices. For example, byte offset 6 becomes sample 3.
            first /= 2;
            second /= 2;
            third /= 2;
            while (height-- > 0)
            {
                for (column = 0; column < width; column++)
                {
                    pixels[pixelIndex] = hqbtpl(samples[first], samples[second], samples[third]);
                    pixelIndex++;
                    first++;
                    second++;
                    third++;
                }
                // dataSkip is added unchanged to the sample indices, so here it counts 16-bit
                // samples rather than bytes.
                first += dataSkip;
                second += dataSkip;
                third += dataSkip;
                pixelIndex += pixelSkip;
            }
        }
        /// <summary>
        /// Four-cursor 16-bit variant: all four byte offsets are halved to sample indices, and each
        /// pixel is built with hqbtpm.
        /// </summary>
        private static void hqbtrk(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip)
        {
            short[] samples = dquqiw.uddthv(data, 0, data.Length);
            first /= 2;
            second /= 2;
            third /= 2;
            fourth /= 2;
            while (height-- > 0)
            {
                for (column = 0; column < width; column++)
                {
                    pixels[pixelIndex] = hqbtpm(samples[first], samples[second], samples[third], samples[fourth]);
                    pixelIndex++;
                    first++;
                    second++;
                    third++;
                    fourth++;
                }
                first += dataSkip;
                second += dataSkip;
                third += dataSkip;
                fourth += dataSkip;

                pixelIndex += pixelSkip;
            }
        }
        /// <summary>
        /// Passes each three-byte triple through decoder.svjdgu.owlqrd to get three converted
        /// values, then builds the pixel from them with hqbtph.
        /// </summary>
        private static void hqbtrm(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip)
        {
            while (height-- > 0)
            {
                column = width;
                do
                {
                    decoder.svjdgu.owlqrd(data[first], data[second], data[third], out int firstValue, out int secondValue, out int thirdValue);
                    pixels[pixelIndex] = hqbtph(firstValue, secondValue, thirdValue);
                    ++pixelIndex;
                    ++first;
                    ++second;
                    ++third;
                }
                while (--column != 0);
                first += dataSkip; second += dataSkip; third += dataSkip;
                pixelIndex += pixelSkip;
            }
        }
        /// <summary>
        /// Signature of the grouped-sample routine above, which takes a single data index.
        /// </summary>
        public delegate void rhsikz(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int dataIndex, int dataSkip);

        /// <summary>
        /// Signature shared by the plane routines, with up to four data cursors and one row skip.
        /// </summary>
        public delegate void rhsila(dquqjq decoder, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width, int height, byte[] data, int first, int second, int third, int fourth, int dataSkip);

        /// <summary>
        /// Signature of a whole-rectangle pixel routine that reports a result as a bool.
        /// </summary>
        public delegate bool rhsilb(dquqjq decoder, int[] pixels, int pixelIndex, int width, int height);
    }
}

/*
 * Converts rows of source bytes into packed int pixels, writing them into an int destination
 * buffer. Each converter walks the image row by row: it reads one or more source indices that move
 * one step per pixel, builds each output value through the converter's hlxnei overloads, lookup
 * table or ixekgc transform, and adds a padding amount to every index at the end of each row. Two
 * delegate types describe the two parameter shapes the static converters share, so a caller can
 * hold one converter in a delegate field and choose between them.
 */
namespace IronPdf.Extensions
{
    internal partial class ubelib
    {
        /// <summary>
        /// Matches the shape of hlxnfh and hlxnfi, which read interleaved bytes through a single
        /// source index and padding.
        /// </summary>
        public delegate void mxlens(ubelib owner, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, byte[] p8, int p9, int p10);

        /// <summary>
        /// Matches the shape of hlxnei, hlxnej, hlxnel, hlxnem, hlxnen and hlxneo, which take up to
        /// four separate source indices plus a padding added to each of them.
        /// </summary>
        public delegate void mxlent(ubelib owner, int[] p1, int p2, int p3, int p4, int p5, int p6, int p7, byte[] p8, int p9, int p10, int p11, int p12, int p13);

        public delegate bool mxlenu(ubelib owner, int[] p1, int p2, int p3, int p4);

        /// <summary>
        /// Writes two destination rows per pass, taking four source bytes per column. Bytes 0 and 1
        /// feed the upper and lower row, and the bytes at offsets ubepde.sqfaer(2) and 3 are shared
        /// by both pixels. The do-while loops run their body before testing, so width must be at
        /// least 1.
        /// </summary>
        private static void hlxnfh(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            // Integer division truncates, so the padding is rounded down to whole multiples of
            // ubepde.sqfaer(2) before it is scaled by the four bytes each step reads;
            // sourcePadding then holds this stride.
            int sourceStride = sourcePadding / ubepde.sqfaer(2) * 4;
            sourcePadding = sourceStride;
            // Index of the pixel directly below: for example, destinationIndex 0, width 4 and
            // destinationPadding 2 give 6.
            int secondRowIndex = destinationIndex + width + destinationPadding;
            while (height >= ubepde.sqfaer(2))
            {
                remaining = width;
                do
                {
                    int firstChroma = source[sourceIndex + ubepde.sqfaer(2)];
                    int secondChroma = source[sourceIndex + 3];
                    converter.hlxnei(out destination[destinationIndex], (int)source[sourceIndex], firstChroma, secondChroma);
                    converter.hlxnei(out destination[secondRowIndex], (int)source[sourceIndex + 1], firstChroma, secondChroma);
                    destinationIndex += 1;
                    secondRowIndex += 1;
                    sourceIndex += 4;
                }
                while ((remaining -= 1) != 0);
                // Both indices step past the row the other one wrote, by destinationPadding times
                // ubepde.sqfaer(2) plus width.
                destinationIndex += destinationPadding * ubepde.sqfaer(2) + width;
                secondRowIndex += destinationPadding * ubepde.sqfaer(2) + width;
                sourceIndex += sourcePadding;
                height -= ubepde.sqfaer(2);
            }
            // Only an odd leftover of exactly one row is converted; any other remainder ends the
            // method.
            if (height != 1)
            {
                return;
            }
            // The last single row uses only byte 0 of each group and skips byte 1, since there is
            // no lower row to fill.
            remaining = width;
            do
            {
                int firstChroma = source[sourceIndex + ubepde.sqfaer(2)];
                int secondChroma = source[sourceIndex + 3];
                converter.hlxnei(out destination[destinationIndex], (int)source[sourceIndex], firstChroma, secondChroma);
                destinationIndex += 1;
                sourceIndex += 4;
            }
            while ((remaining -= 1) != 0);
        }

        /// <summary>
        /// Combines bytes from three separate channel positions into one pixel through the
        /// three-argument hlxnei overload.
        /// </summary>
        private static void hlxnei(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int first, int second, int third, int fourth, int sourcePadding)
        {
            while (height-- > 0)
            {
                int count = width;
                // Columns are handled in blocks of ubepde.sqfaer(7) pixels, with the remainder
                // handled by the loop below.
                for (; count >= ubepde.sqfaer(7); count -= ubepde.sqfaer(7))
                {
                    for (int step = 0; step < ubepde.sqfaer(7); step += 1)
                    {
                        destination[destinationIndex] = hlxnei((int)source[first], (int)source[second], (int)source[third]);
                        destinationIndex += 1;
                        first += 1;
                        second += 1;
                        third += 1;
                    }
                }
                // Leftover pixels after the blocks are converted one by one when between 1 and 7
                // remain.
                if (count > 0 && count <= 7)
                {
                    for (int rest = count; rest > 0; rest -= 1)
                    {
                        destination[destinationIndex] = hlxnei((int)source[first], (int)source[second], (int)source[third]);
                        destinationIndex += 1;
                        first += 1;
                        second += 1;
                        third += 1;
                    }
                }
                // For example, width 10 and sourcePadding 2 move each channel index forward by 12
                // per row.
                first += sourcePadding;
                second += sourcePadding;
                third += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }

        /// <summary>
        /// Same row and block walk as the three-channel version, but a fourth channel index also
        /// advances and feeds the four-argument hlxnei overload.
        /// </summary>
        private static void hlxnej(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int first, int second, int third, int fourth, int sourcePadding)
        {
            while (height-- > 0)
            {
                int count = width;
                for (; count >= ubepde.sqfaer(7); count -= ubepde.sqfaer(7))
                {
                    for (int step = 0; step < ubepde.sqfaer(7); step += 1)
                    {
                        destination[destinationIndex] = hlxnei((int)source[first], (int)source[second], (int)source[third], (int)source[fourth]);
                        destinationIndex += 1;
                        first += 1;
                        second += 1;
                        third += 1;
                        fourth += 1;
                    }
                }
                if (count > 0 && count <= 7)
                {
                    for (int rest = count; rest > 0; rest -= 1)
                    {
                        destination[destinationIndex] = hlxnei((int)source[first], (int)source[second], (int)source[third], (int)source[fourth]);
                        destinationIndex += 1;
                        first += 1;
                        second += 1;
                        third += 1;
                        fourth += 1;
                    }
                }
                first += sourcePadding;
                second += sourcePadding;
                third += sourcePadding;
                fourth += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }

        /// <summary>
        /// Reads the source through ubelhh.rshvot as short samples, converting three channels per
        /// pixel.
        /// </summary>
        private static void hlxnel(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int first, int second, int third, int fourth, int sourcePadding)
        {
            short[] samples = ubelhh.rshvot(source, 0, source.Length);
            // The byte offsets are divided by ubepde.sqfaer(2) before they index the samples
            // array; sourcePadding is not divided, so it must already be counted in samples.
            first /= ubepde.sqfaer(2);
            second /= ubepde.sqfaer(2);
            third /= ubepde.sqfaer(2);
            while (height-- > 0)
            {
                for (remaining = 0; remaining < width; remaining += 1)
                {
                    destination[destinationIndex] = hlxnei(samples[first], samples[second], samples[third]);
                    destinationIndex += 1;
                    first += 1;
                    second += 1;
                    third += 1;
                }
                first += sourcePadding;
                second += sourcePadding;
                third += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }

        /// <summary>
        /// Four-channel short-sample variant of hlxnel, with the same offset division and
        /// sample-counted padding.
        /// </summary>
        private static void hlxnem(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int first, int second, int third, int fourth, int sourcePadding)
        {
            short[] samples = ubelhh.rshvot(source, 0, source.Length);
            first /= ubepde.sqfaer(2);
            second /= ubepde.sqfaer(2);
            third /= ubepde.sqfaer(2);
            fourth /= ubepde.sqfaer(2);
            while (height-- > 0)
            {
                for (remaining = 0; remaining < width; remaining += 1)
                {
                    destination[destinationIndex] = hlxnei(samples[first], samples[second], samples[third], samples[fourth]);
                    destinationIndex += 1;
                    first += 1;
                    second += 1;
                    third += 1;
                    fourth += 1;
                }
                first += sourcePadding;
                second += sourcePadding;
                third += sourcePadding;
                fourth += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }

        /// <summary>
        /// Four-channel short-sample converter that scales each of the three color channels by the
        /// fourth before packing.
        /// </summary>
        private static void hlxnen(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int first, int second, int third, int fourth, int sourcePadding)
        {
            int red = 0, green = 0, blue = 0;
            short[] samples = ubelhh.rshvot(source, 0, source.Length);
            first /= ubepde.sqfaer(2);
            second /= ubepde.sqfaer(2);
            third /= ubepde.sqfaer(2);
            fourth /= ubepde.sqfaer(2);
            while (height-- > 0)
            {
                remaining = width;
                while (remaining-- > 0)
                {
                    // The fourth channel goes through the one-argument hlxnei overload to give
                    // alpha; each color then passes through the same overload before it is scaled.
                    int alpha = hlxnei(samples[fourth]);
                    // Each channel is multiplied by alpha, ubepde.sqfaer(265) is added and the sum
                    // is divided by ubepde.sqfaer(27); integer division drops any fraction.
                    red = (hlxnei(samples[first]) * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                    green = (hlxnei(samples[second]) * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                    blue = (hlxnei(samples[third]) * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                    // Alpha is passed unchanged alongside the scaled channels.
                    destination[destinationIndex] = hlxnei(red, green, blue, alpha);
                    destinationIndex += 1;
                    first += 1;
                    second += 1;
                    third += 1;
                    fourth += 1;
                }
                first += sourcePadding;
                second += sourcePadding;
                third += sourcePadding;
                fourth += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }

        /// <summary>
        /// Hands three channel bytes per pixel to converter.ixekgc.dhmysz, which returns red, green
        /// and blue through out parameters, then packs them with the three-argument hlxnei
        /// overload. Its do-while needs a width of at least 1.
        /// </summary>
        private static void hlxneo(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int first, int second, int third, int fourth, int sourcePadding)
        {
            while (height-- > 0)
            {
                remaining = width;
                do
                {
                    int red, green, blue;
                    converter.ixekgc.dhmysz((int)source[first], (int)source[second], (int)source[third], out red, out green, out blue);
                    destination[destinationIndex] = hlxnei(red, green, blue);
                    destinationIndex += 1;
                    first += 1;
                    second += 1;
                    third += 1;
                }
                while ((remaining -= 1) != 0);
                first += sourcePadding;
                second += sourcePadding;
                third += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }

        /// <summary>
        /// Converts interleaved four-component pixels to three channels through the converter's
        /// lookup table ixekfz, reading ixekfp bytes per pixel.
        /// </summary>
        private static void hlxnfi(ubelib converter, int[] destination, int destinationIndex, int destinationPadding, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourcePadding)
        {
            int bytesPerPixel = converter.ixekfp;
            byte[] table = converter.ixekfz;
            // Padding arrives counted in pixels and is turned into a byte count here.
            sourcePadding *= bytesPerPixel;
            while (height-- > 0)
            {
                remaining = width;
                while (remaining-- > 0)
                {
                    // Each channel is the constant minus its byte, scaled by inverseBlack over
                    // ubepde.sqfaer(27). For example, a fourth byte of 0 makes inverseBlack equal
                    // that constant, so the product divides back exactly and each channel becomes
                    // the constant minus its own byte.
                    short inverseBlack = (short)(ubepde.sqfaer(27) - source[sourceIndex + 3]);
                    short red = (short)(inverseBlack * (ubepde.sqfaer(27) - source[sourceIndex]) / ubepde.sqfaer(27));
                    short green = (short)(inverseBlack * (ubepde.sqfaer(27) - source[sourceIndex + 1]) / ubepde.sqfaer(27));
                    short blue = (short)(inverseBlack * (ubepde.sqfaer(27) - source[sourceIndex + 2]) / ubepde.sqfaer(27));
                    // The computed values are used directly as indices into the table, so the
                    // table must cover their whole range.
                    destination[destinationIndex] = hlxnei((int)table[red], (int)table[green], (int)table[blue]);
                    destinationIndex += 1;
                    sourceIndex += bytesPerPixel;
                }
                sourceIndex += sourcePadding;
                destinationIndex += destinationPadding;
            }
        }
    }
}

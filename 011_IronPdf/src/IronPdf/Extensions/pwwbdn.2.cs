/*
 * Converts rows of byte sample data into an int pixel array, with one static routine per source
 * layout. The first three routines read interleaved units in which a pair of values sits at fixed
 * offsets beside one or more per-pixel samples. They hand each sample and pair to the converter's
 * instance bbarwg, which writes the pixel through an out parameter. The rest walk separate planes
 * through index0 to index3, which advance in lockstep, and turn values into pixels with the static
 * bbarwg overloads. Some of these premultiply by a fourth plane, first re-read the bytes through
 * pwwbct.gejhpl, or convert through converter.plbkhp. Every routine adds pixelSkip to the output
 * index and dataSkip to the source indices after each row.
 */
namespace IronPdf.Extensions
{
    internal partial class pwwbdn
    {
        /// <summary>
        /// Walks a layout where each group of output pixels comes from one source unit of fixed
        /// stride, handling whole groups first and then a partial group at the end of each row. The
        /// outer do/while tests height only after a row, so height must be at least one; column is
        /// overwritten with the group count before use.
        /// </summary>
        private static void bbarxd(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int dataIndex, int dataSkip)
        {
            // These locals live outside the row loop but are reassigned before each use, so no
            // value carries from one row to the next.
            int vValue = default,
                tailV = default,
                tailCount = default;
            do
            {
                // Each group of pixels shares one chroma pair, read from fixed offsets inside the
                // group. The loop over groups is a do/while, so it is entered only when the row
                // holds at least one whole group.
                var groups = width >> pwweyq.fcnweh(5);
                // A width smaller than one group gives zero here, and the guard skips the inner
                // do/while, which would otherwise keep decrementing column past zero.
                column = groups;
                if (column != 0)
                do
                {
                    int uValue = data[dataIndex + pwweyq.fcnweh(2)];
                    vValue = data[dataIndex + pwweyq.fcnweh(28)];
                    converter.bbarwg(out pixels[pixelIndex], data[dataIndex], uValue, vValue);
                    converter.bbarwg(out pixels[pixelIndex + pwweyq.fcnweh(1)], data[dataIndex + pwweyq.fcnweh(1)], uValue, vValue);
                    converter.bbarwg(out pixels[pixelIndex + pwweyq.fcnweh(5)], data[dataIndex + pwweyq.fcnweh(5)], uValue, vValue);
                    converter.bbarwg(out pixels[pixelIndex + pwweyq.fcnweh(6)], data[dataIndex + pwweyq.fcnweh(6)], uValue, vValue);
                    // The output and source indices advance by different constants: one whole
                    // group of pixels versus one whole source unit.
                    pixelIndex += pwweyq.fcnweh(2);
                    dataIndex += pwweyq.fcnweh(34);
                } while (--column != 0);

                if ((width & pwweyq.fcnweh(6)) != 0)
                {
                    int tailU = data[dataIndex + pwweyq.fcnweh(2)];
                    tailCount = width & pwweyq.fcnweh(6);
                    tailV = data[dataIndex + pwweyq.fcnweh(28)];
                    // The checks cascade: a tailCount equal to fcnweh(6) writes three pixels,
                    // fcnweh(5) writes two and fcnweh(1) writes one, always including the group's
                    // first slot at pixelIndex.
                    if (tailCount == pwweyq.fcnweh(6))
                        converter.bbarwg(out pixels[pixelIndex + pwweyq.fcnweh(5)], data[dataIndex + pwweyq.fcnweh(5)], tailU, tailV);
                    if (tailCount == pwweyq.fcnweh(6) || tailCount == pwweyq.fcnweh(5))
                        converter.bbarwg(out pixels[pixelIndex + pwweyq.fcnweh(1)], data[dataIndex + pwweyq.fcnweh(1)], tailU, tailV);
                    if (tailCount == pwweyq.fcnweh(6) || tailCount == pwweyq.fcnweh(5) || tailCount == pwweyq.fcnweh(1))
                        converter.bbarwg(out pixels[pixelIndex], data[dataIndex], tailU, tailV);
                    // The output index moves only by the pixels actually written, but the source
                    // index still moves by a full unit, so the source stays aligned to unit
                    // boundaries.
                    pixelIndex += tailCount;
                    dataIndex += pwweyq.fcnweh(34);
                }

                // After the row's own pixels, pixelSkip and dataSkip carry both indices to the
                // next row; for example a row of 10 pixels in an output stride of 12 needs
                // pixelSkip 2.
                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            } while (--height != 0);
        }

        /// <summary>
        /// Handles a layout with one source unit per pixel, each unit holding its own sample and
        /// pair, so nothing is shared between pixels. Both loops are do/while, so width and height
        /// must each be at least one.
        /// </summary>
        private static void bbarxe(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int dataIndex, int dataSkip)
        {
            int vValue = default;
            // dataSkip is scaled by the same factor as the per-pixel source stride below, so the
            // caller gives row padding in whole units rather than raw positions.
            dataSkip *= pwweyq.fcnweh(6);
            do
            {
                column = width;
                do
                {
                    int uValue = data[dataIndex + pwweyq.fcnweh(1)];
                    vValue = data[dataIndex + pwweyq.fcnweh(5)];
                    converter.bbarwg(out pixels[pixelIndex], data[dataIndex], uValue, vValue);
                    pixelIndex += pwweyq.fcnweh(1);
                    dataIndex += pwweyq.fcnweh(6);
                } while (--column != 0);

                pixelIndex += pixelSkip;
                dataIndex += dataSkip;
            } while (--height != 0);
        }

        /// <summary>
        /// Writes two output rows per pass from one source row, where each source unit holds two
        /// samples sharing a pair: the first goes to the upper row and the second to the row below.
        /// </summary>
        private static void bbarxf(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int dataIndex, int dataSkip)
        {
            int vValue = default,
                lastV = default;
            // Integer division runs before the multiplication, so any remainder of dataSkip is
            // dropped before rescaling.
            dataSkip = dataSkip / pwweyq.fcnweh(5) * pwweyq.fcnweh(2);
            // lowerIndex starts one output stride after pixelIndex, at the start of the next
            // output row; e.g. pixelIndex 0, width 10 and pixelSkip 2 give 12.
            var lowerIndex = (pixelIndex + width) + pixelSkip;
            // Unlike the do/while routines, this while loop accepts a height below one pair of
            // rows and then writes nothing in the paired pass.
            while (height >= pwweyq.fcnweh(5))
            {
                column = width;
                do
                {
                    int uValue = data[dataIndex + pwweyq.fcnweh(5)];
                    vValue = data[dataIndex + pwweyq.fcnweh(6)];
                    converter.bbarwg(out pixels[pixelIndex], data[dataIndex], uValue, vValue);
                    converter.bbarwg(out pixels[lowerIndex], data[dataIndex + pwweyq.fcnweh(1)], uValue, vValue);
                    pixelIndex += pwweyq.fcnweh(1);
                    lowerIndex += pwweyq.fcnweh(1);
                    dataIndex += pwweyq.fcnweh(2);
                } while (--column != 0);

                // Both indices advance by the same amount, so they keep their one-stride distance
                // into the next pair of rows.
                pixelIndex += pixelSkip * pwweyq.fcnweh(5) + width;
                lowerIndex += pixelSkip * pwweyq.fcnweh(5) + width;
                dataIndex += dataSkip;
                height -= pwweyq.fcnweh(5);
            }

            // Only a leftover height equal to fcnweh(1) is written, from the first sample of each
            // unit with the second sample skipped; any other leftover, including zero, returns
            // here.
            if (height != pwweyq.fcnweh(1)) return;
            column = width;
            do
            {
                int lastU = data[dataIndex + pwweyq.fcnweh(5)];
                lastV = data[dataIndex + pwweyq.fcnweh(6)];
                converter.bbarwg(out pixels[pixelIndex], data[dataIndex], lastU, lastV);
                pixelIndex += pwweyq.fcnweh(1);
                dataIndex += pwweyq.fcnweh(2);
            } while (--column != 0);
        }

        /// <summary>
        /// Reads three separate planes whose indices advance together, one pixel each, and turns
        /// each triple into a pixel with the three-argument static bbarwg. Pixels are written in
        /// fixed chunks of fcnweh(7) and then a tail loop; both use the same call in the same
        /// order, so the split changes only how the loop runs.
        /// </summary>
        private static void bbarwg(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int index0, int index1, int index2, int index3, int dataSkip)
        {
            // The post-decrement test lets a height of zero pass without writing anything.
            while (height-- > pwweyq.fcnweh(0))
            {
                var remaining = width;
                while (remaining >= pwweyq.fcnweh(7))
                {
                    for (var step = pwweyq.fcnweh(0); step < pwweyq.fcnweh(7); step += pwweyq.fcnweh(1))
                    {
                        pixels[pixelIndex] = bbarwg(data[index0], data[index1], data[index2]);
                        pixelIndex += pwweyq.fcnweh(1);
                        index0 += pwweyq.fcnweh(1);
                        index1 += pwweyq.fcnweh(1);
                        index2 += pwweyq.fcnweh(1);
                    }

                    remaining -= pwweyq.fcnweh(7);
                }

                // Leftover pixels fewer than one chunk are written one by one here, provided their
                // count does not exceed fcnweh(35).
                if (remaining > pwweyq.fcnweh(0) && remaining <= pwweyq.fcnweh(35) && remaining > pwweyq.fcnweh(0))
                    for (var count = remaining; count > pwweyq.fcnweh(0); count -= pwweyq.fcnweh(1))
                    {
                        pixels[pixelIndex] = bbarwg(data[index0], data[index1], data[index2]);
                        index2 += pwweyq.fcnweh(1);
                        index1 += pwweyq.fcnweh(1);
                        pixelIndex += pwweyq.fcnweh(1);
                        index0 += pwweyq.fcnweh(1);
                    }

                // One dataSkip is added to every plane index, so all planes must share the same
                // row padding.
                index0 += dataSkip;
                index1 += dataSkip;
                index2 += dataSkip;
                pixelIndex += pixelSkip;
            }
        }

        /// <summary>
        /// Same chunked walk as the three-plane routine, with a fourth plane read in lockstep and
        /// passed as the fourth argument to the static bbarwg.
        /// </summary>
        private static void bbarwh(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int index0, int index1, int index2, int index3, int dataSkip)
        {
            while (height-- > pwweyq.fcnweh(0))
            {
                var remaining = width;
                while (remaining >= pwweyq.fcnweh(7))
                {
                    for (var step = pwweyq.fcnweh(0); step < pwweyq.fcnweh(7); step += pwweyq.fcnweh(1))
                    {
                        pixels[pixelIndex] = bbarwg(data[index0], data[index1], data[index2], data[index3]);
                        pixelIndex += pwweyq.fcnweh(1);
                        index0 += pwweyq.fcnweh(1);
                        index1 += pwweyq.fcnweh(1);
                        index2 += pwweyq.fcnweh(1);
                        index3 += pwweyq.fcnweh(1);
                    }

                    remaining -= pwweyq.fcnweh(7);
                }

                if (remaining > pwweyq.fcnweh(0) && remaining <= pwweyq.fcnweh(35) && remaining > pwweyq.fcnweh(0))
                    for (var count = remaining; count > pwweyq.fcnweh(0); count -= pwweyq.fcnweh(1))
                    {
                        pixels[pixelIndex] = bbarwg(data[index0], data[index1], data[index2], data[index3]);
                        index1 += pwweyq.fcnweh(1);
                        pixelIndex += pwweyq.fcnweh(1);
                        index2 += pwweyq.fcnweh(1);
                        index3 += pwweyq.fcnweh(1);
                        index0 += pwweyq.fcnweh(1);
                    }

                index0 += dataSkip;
                index1 += dataSkip;
                index2 += dataSkip;
                index3 += dataSkip;
                pixelIndex += pixelSkip;
            }
        }

        /// <summary>
        /// Premultiplies: each of the first three plane samples is multiplied by the fourth, offset
        /// by one constant and divided by another, and the fourth sample itself is passed on
        /// unchanged.
        /// </summary>
        private static void bbarwi(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int index0, int index1, int index2, int index3, int dataSkip)
        {
            int red = default,
                green = default,
                blue = default;
            while (height-- > pwweyq.fcnweh(0))
            {
                column = width;
                int alpha;
                while (column-- > pwweyq.fcnweh(0))
                {
                    // There is no chunking here; height zero writes nothing, and width zero makes
                    // column-- skip the row while the row skips still apply.
                    alpha = data[index3];
                    // Integer division truncates; for example a fourth sample of zero makes every
                    // product zero, so each of the three results is just the offset divided by the
                    // divisor.
                    red = (((data[index0] * alpha) + pwweyq.fcnweh(265)) / pwweyq.fcnweh(27));
                    green = (((data[index1] * alpha) + pwweyq.fcnweh(265)) / pwweyq.fcnweh(27));
                    blue = (((data[index2] * alpha) + pwweyq.fcnweh(265)) / pwweyq.fcnweh(27));
                    pixels[pixelIndex] = bbarwg(red, green, blue, alpha);
                    pixelIndex += pwweyq.fcnweh(1);
                    index0 += pwweyq.fcnweh(1);
                    index1 += pwweyq.fcnweh(1);
                    index2 += pwweyq.fcnweh(1);
                    index3 += pwweyq.fcnweh(1);
                }

                index0 += dataSkip;
                index1 += dataSkip;
                index2 += dataSkip;
                index3 += dataSkip;
                pixelIndex += pixelSkip;
            }
        }

        /// <summary>
        /// Converts the whole byte buffer with pwwbct.gejhpl first, then reads three planes from
        /// the result.
        /// </summary>
        private static void bbarwj(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int index0, int index1, int index2, int index3, int dataSkip)
        {
            var samples = pwwbct.gejhpl(data, pwweyq.fcnweh(0), data.Length);
            // The incoming indices are divided by fcnweh(5) to address elements of samples, while
            // dataSkip is added undivided, so the caller passes starting indices and the row skip
            // in different units.
            index0 /= pwweyq.fcnweh(5);
            index1 /= pwweyq.fcnweh(5);
            index2 /= pwweyq.fcnweh(5);
            for (; height-- > pwweyq.fcnweh(0);)
            {
                column = pwweyq.fcnweh(0);
                // The for loop checks column against width before each pixel, so a width of zero
                // writes nothing for that row, though the row skips still apply.
                for (; column < width; column += pwweyq.fcnweh(1))
                {
                    pixels[pixelIndex] = bbarwg(samples[index0], samples[index1], samples[index2]);
                    pixelIndex += pwweyq.fcnweh(1);
                    index0 += pwweyq.fcnweh(1);
                    index1 += pwweyq.fcnweh(1);
                    index2 += pwweyq.fcnweh(1);
                }

                index0 += dataSkip;
                index1 += dataSkip;
                index2 += dataSkip;
                pixelIndex += pixelSkip;
            }
        }

        /// <summary>
        /// Combines the converted-array access of the previous routine with the premultiplication
        /// of the four-plane byte routine.
        /// </summary>
        private static void bbarwl(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int index0, int index1, int index2, int index3, int dataSkip)
        {
            int red = default,
                green = default,
                blue = default;
            var samples = pwwbct.gejhpl(data, pwweyq.fcnweh(0), data.Length);
            index0 /= pwweyq.fcnweh(5);
            index1 /= pwweyq.fcnweh(5);
            index2 /= pwweyq.fcnweh(5);
            // All four indices, including the fourth plane's, are divided here, while dataSkip
            // again stays undivided.
            index3 /= pwweyq.fcnweh(5);
            while (height-- > pwweyq.fcnweh(0))
            {
                column = width;
                int alpha;
                while (column-- > pwweyq.fcnweh(0))
                {
                    // Each element of samples goes through the one-argument bbarwg before it
                    // enters the same multiply, offset and divide used for byte data.
                    alpha = bbarwg(samples[index3]);
                    red = ((bbarwg(samples[index0]) * alpha) + pwweyq.fcnweh(265)) / pwweyq.fcnweh(27);
                    green = ((bbarwg(samples[index1]) * alpha) + pwweyq.fcnweh(265)) / pwweyq.fcnweh(27);
                    blue = ((bbarwg(samples[index2]) * alpha) + pwweyq.fcnweh(265)) / pwweyq.fcnweh(27);
                    pixels[pixelIndex] = bbarwg(red, green, blue, alpha);
                    pixelIndex += pwweyq.fcnweh(1);
                    index0 += pwweyq.fcnweh(1);
                    index1 += pwweyq.fcnweh(1);
                    index2 += pwweyq.fcnweh(1);
                    index3 += pwweyq.fcnweh(1);
                }

                index0 += dataSkip;
                index1 += dataSkip;
                index2 += dataSkip;
                index3 += dataSkip;
                pixelIndex += pixelSkip;
            }
        }

        /// <summary>
        /// Converts each triple through the converter's plbkhp member, which returns three ints
        /// through out parameters. Those ints are then turned into a pixel with the static
        /// three-argument bbarwg.
        /// </summary>
        private static void bbarwm(pwwbdn converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int row, int width,
            int height, byte[] data, int index0, int index1, int index2, int index3, int dataSkip)
        {
            while (height-- > pwweyq.fcnweh(0))
            {
                // The outer while tolerates a height of zero, but the inner do/while runs once
                // before testing, so width must be at least one.
                column = width;
                int red;
                do
                {
                    converter.plbkhp.jfrxee(data[index0], data[index1], data[index2], out red, out int green, out int blue);
                    pixels[pixelIndex] = bbarwg(red, green, blue);
                    pixelIndex += pwweyq.fcnweh(1);
                    index0 += pwweyq.fcnweh(1);
                    index1 += pwweyq.fcnweh(1);
                    index2 += pwweyq.fcnweh(1);
                } while (--column != 0);

                index0 += dataSkip;
                index1 += dataSkip;
                index2 += dataSkip;
                pixelIndex += pixelSkip;
            }
        }
    }
}

/*
 * Builds a table that maps each byte value to an array of unpacked samples, and provides static
 * row-copy routines that turn a byte buffer into an int pixel array. eomugl fills xkigqp, and
 * eomugr through eomugv read it, so eomugl has to run before those routines. eomugn through eomugq
 * read a second table, xkigqq, whose setup is not in this file. Every copy routine has the same
 * parameter list and takes the decoder as its first argument. Each one walks height rows of width
 * pixels and adds pixelPadding and dataPadding at the end of every row. eomugm combines a
 * three-value conversion through xkigqr with eomufo.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class mumayk
    {
        /// <summary>
        /// Rebuilds xkigqp from scratch, so an earlier table is dropped. The return expression does
        /// not depend on the input, so the result carries no error information.
        /// </summary>
        private bool eomugl() {
            // The samples-per-byte count comes from integer division by the bit depth xkigqd. A
            // depth larger than the dividend truncates to zero, and the next step replaces that
            // zero with eyypbk(1), so every row gets at least one slot.
            int samplesPerByte = mumfwq.eyypbk(8) / xkigqd;
            if (samplesPerByte == 0) {
                samplesPerByte = mumfwq.eyypbk(1);
            }
            // There is one row per possible index, and every row has the same length,
            // samplesPerByte. The copy routines index this array directly with a raw byte, so its
            // length has to cover every byte they can read.
            xkigqp = new int[mumfwq.eyypbk(19)][];
            for (int b = mumfwq.eyypbk(0); b < mumfwq.eyypbk(19); b += mumfwq.eyypbk(1)) {
                xkigqp[b] = new int[samplesPerByte];
            }
            // index restarts at eyypbk(0) for each value and is passed to eomufv by reference, so
            // successive calls for one value can move through that value's row.
            for (int value = mumfwq.eyypbk(0); value < mumfwq.eyypbk(19); value += mumfwq.eyypbk(1)) {
                int index = mumfwq.eyypbk(0);
                short bitDepth = xkigqd;
                // The switch is on xkigqd minus eyypbk(1), so case k is taken when xkigqd equals
                // eyypbk(1) plus k. The case after case 1 adds no entries, and the default only
                // adds one when the depth matches eyypbk(8) or eyypbk(37). Any other depth leaves
                // its rows as allocated.
                switch (bitDepth - mumfwq.eyypbk(1)) {
                    case 0:
                        // The fields are extracted from the most significant end toward the least,
                        // so the order of entries in each row matches the order of pixels in the
                        // byte. The first field is only shifted, while the later ones are shifted
                        // and then masked.
                        eomufv(value >> mumfwq.eyypbk(35), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(5) & mumfwq.eyypbk(1), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(29) & mumfwq.eyypbk(1), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(2) & mumfwq.eyypbk(1), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(7) & mumfwq.eyypbk(1), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(6) & mumfwq.eyypbk(1), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(1) & mumfwq.eyypbk(1), value, ref index);
                        eomufv(value & mumfwq.eyypbk(1), value, ref index);
                        break;
                    case 1:
                        eomufv(value >> mumfwq.eyypbk(5), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(2) & mumfwq.eyypbk(7), value, ref index);
                        eomufv(value >> mumfwq.eyypbk(6) & mumfwq.eyypbk(7), value, ref index);
                        eomufv(value & mumfwq.eyypbk(7), value, ref index);
                        break;
                    case 2:
                        break;
                    case 3:
                        eomufv(value >> mumfwq.eyypbk(2), value, ref index);
                        eomufv(value & mumfwq.eyypbk(44), value, ref index);
                        break;
                    default:
                        if (bitDepth == mumfwq.eyypbk(8) || bitDepth == mumfwq.eyypbk(37)) {
                            // At these depths the whole value is passed as a single sample, so
                            // each row holds one entry.
                            eomufv(value, value, ref index);
                        }
                        break;
                }
            }
            return mumfwq.eyypbk(1) != 0;
        }
        /// <summary>
        /// The three inputs are converted by xkigqr.jbyktc into a, b and c, and eomufo combines
        /// those into the single value written to fzl.
        /// </summary>
        private void eomugm(out int fzl, int fzm, int fzn, int fzo) {
            int a, b, c;
            xkigqr.jbyktc(fzm, fzn, fzo, out a, out b, out c);
            fzl = eomufo(a, b, c);
        }
        /// <summary>
        /// Reads xkigqq with one byte per pixel and uses only entry eyypbk(0) of each row.
        /// dataIndex advances by the decoder's stride xkigqe for each pixel, then by dataPadding
        /// after each row. The incoming value of remaining is ignored because the inner loop
        /// reassigns it.
        /// </summary>
        private static void eomugn(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int[][] table = decoder.xkigqq;
            int step = decoder.xkigqe;
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                for (remaining = width; remaining > mumfwq.eyypbk(0); remaining -= mumfwq.eyypbk(1)) {
                    pixels[pixelIndex] = table[(int)data[dataIndex]][mumfwq.eyypbk(0)];
                    pixelIndex += mumfwq.eyypbk(1);
                    dataIndex += step;
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Each byte expands into eyypbk(6) pixels taken from its row in xkigqq. For example, a
        /// width of twice that group size plus one uses two whole bytes in the loop and leaves one
        /// pixel for the tail.
        /// </summary>
        private static void eomugo(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int[][] table = decoder.xkigqq;
            // The padding is divided by the same constant as the group size, using integer
            // division, so any padding smaller than that constant becomes zero.
            dataPadding /= mumfwq.eyypbk(6);
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                int[] samples;
                remaining = width;
                while (remaining >= mumfwq.eyypbk(6)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    for (int sample = mumfwq.eyypbk(0); sample < mumfwq.eyypbk(6); sample += mumfwq.eyypbk(1)) {
                        pixels[pixelIndex] = samples[sample];
                        pixelIndex += mumfwq.eyypbk(1);
                    }
                    remaining -= mumfwq.eyypbk(6);
                }
                if (remaining != 0) {
                    samples = table[(int)data[dataIndex]];
                    pixels[pixelIndex] = samples[mumfwq.eyypbk(0)];
                    dataIndex += mumfwq.eyypbk(1);
                    pixelIndex += mumfwq.eyypbk(1);
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Works like eomugo but with eyypbk(2) pixels per byte. A short tail still consumes a full
        /// byte.
        /// </summary>
        private static void eomugp(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int[][] table = decoder.xkigqq;
            dataPadding /= mumfwq.eyypbk(2);
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                int[] samples;
                remaining = width;
                while (remaining >= mumfwq.eyypbk(2)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    for (int sample = mumfwq.eyypbk(0); sample < mumfwq.eyypbk(2); sample += mumfwq.eyypbk(1)) {
                        pixels[pixelIndex] = samples[sample];
                        pixelIndex += mumfwq.eyypbk(1);
                    }
                    remaining -= mumfwq.eyypbk(2);
                }
                if (remaining > mumfwq.eyypbk(0)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    // The tail pixels are only written when remaining is at most eyypbk(7).
                    // Otherwise the byte is consumed, nothing is written, and pixelIndex does not
                    // advance for those pixels.
                    if (remaining <= mumfwq.eyypbk(7)) {
                        for (int sample = mumfwq.eyypbk(0); sample < remaining; sample += mumfwq.eyypbk(1)) {
                            pixels[pixelIndex] = samples[sample];
                            pixelIndex += mumfwq.eyypbk(1);
                        }
                    }
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Uses the same packed-row scheme as eomugp with a group size of eyypbk(8), and the tail
        /// is limited by eyypbk(35).
        /// </summary>
        private static void eomugq(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int[][] table = decoder.xkigqq;
            dataPadding /= mumfwq.eyypbk(8);
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                int[] samples;
                remaining = width;
                // For example, when width is the group size plus three, the loop reads one byte
                // for the first group and the tail reads one more byte and writes three pixels.
                while (remaining >= mumfwq.eyypbk(8)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    for (int sample = mumfwq.eyypbk(0); sample < mumfwq.eyypbk(8); sample += mumfwq.eyypbk(1)) {
                        pixels[pixelIndex] = samples[sample];
                        pixelIndex += mumfwq.eyypbk(1);
                    }
                    remaining -= mumfwq.eyypbk(8);
                }
                if (remaining > mumfwq.eyypbk(0)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    if (remaining <= mumfwq.eyypbk(35)) {
                        for (int sample = mumfwq.eyypbk(0); sample < remaining; sample += mumfwq.eyypbk(1)) {
                            pixels[pixelIndex] = samples[sample];
                            pixelIndex += mumfwq.eyypbk(1);
                        }
                    }
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Works like eomugn but looks bytes up in xkigqp, the table built by eomugl, so that table
        /// has to exist before this runs.
        /// </summary>
        private static void eomugr(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int step = decoder.xkigqe;
            int[][] table = decoder.xkigqp;
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                for (remaining = width; remaining > mumfwq.eyypbk(0); remaining -= mumfwq.eyypbk(1)) {
                    pixels[pixelIndex] = table[(int)data[dataIndex]][mumfwq.eyypbk(0)];
                    pixelIndex += mumfwq.eyypbk(1);
                    dataIndex += step;
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Each pixel combines the table entry for the current byte with the masked byte that
        /// follows it, using eomufq. The stride xkigqe has to leave room for that following byte,
        /// or the read at dataIndex plus eyypbk(1) can run past the data.
        /// </summary>
        private static void eomugs(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int step = decoder.xkigqe;
            int[][] table = decoder.xkigqp;
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                for (remaining = width; remaining > mumfwq.eyypbk(0); remaining -= mumfwq.eyypbk(1)) {
                    pixels[pixelIndex] = eomufq(table[(int)data[dataIndex]][mumfwq.eyypbk(0)], data[dataIndex + mumfwq.eyypbk(1)] & mumfwq.eyypbk(28));
                    pixelIndex += mumfwq.eyypbk(1);
                    dataIndex += step;
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Reinterprets the rest of the buffer as shorts and builds a new array for each row,
        /// starting at that row's dataIndex. sampleIndex restarts at zero on every row.
        /// </summary>
        private static void eomugt(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int step = decoder.xkigqe;
            int[][] table = decoder.xkigqp;
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                short[] samples = mumaxq.khfwqs(data, dataIndex, data.Length - dataIndex);
                int sampleIndex = mumfwq.eyypbk(0);
                for (remaining = width; remaining > mumfwq.eyypbk(0); remaining -= mumfwq.eyypbk(1)) {
                    // The short is masked and shifted down before the lookup, and the result has
                    // to be a valid row index of xkigqp.
                    pixels[pixelIndex] = table[(samples[sampleIndex] & mumfwq.eyypbk(218)) >> mumfwq.eyypbk(8)][mumfwq.eyypbk(0)];
                    pixelIndex += mumfwq.eyypbk(1);
                    // dataIndex advances by eyypbk(6) times the stride while sampleIndex advances
                    // by the stride alone. This keeps the byte offset in step with the short
                    // offset, so the next row's conversion starts at the right byte.
                    dataIndex += mumfwq.eyypbk(6) * step;
                    sampleIndex += step;
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Matches eomugq step for step, but reads xkigqp instead of xkigqq, so the unpacking
        /// follows the layout eomugl set up.
        /// </summary>
        private static void eomugu(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int[][] table = decoder.xkigqp;
            dataPadding /= mumfwq.eyypbk(8);
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                int[] samples;
                remaining = width;
                while (remaining >= mumfwq.eyypbk(8)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    for (int sample = mumfwq.eyypbk(0); sample < mumfwq.eyypbk(8); sample += mumfwq.eyypbk(1)) {
                        pixels[pixelIndex] = samples[sample];
                        pixelIndex += mumfwq.eyypbk(1);
                    }
                    remaining -= mumfwq.eyypbk(8);
                }
                if (remaining > mumfwq.eyypbk(0)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    if (remaining <= mumfwq.eyypbk(35)) {
                        for (int sample = mumfwq.eyypbk(0); sample < remaining; sample += mumfwq.eyypbk(1)) {
                            pixels[pixelIndex] = samples[sample];
                            pixelIndex += mumfwq.eyypbk(1);
                        }
                    }
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
        /// <summary>
        /// Matches eomugp step for step with eyypbk(2) pixels per byte, reading from xkigqp.
        /// </summary>
        private static void eomugv(mumayk decoder, int[] pixels, int pixelIndex, int pixelPadding, int remaining, int unused, int width, int height, byte[] data, int dataIndex, int dataPadding) {
            int[][] table = decoder.xkigqp;
            dataPadding /= mumfwq.eyypbk(2);
            for (int row = height; row > mumfwq.eyypbk(0); row -= mumfwq.eyypbk(1)) {
                int[] samples;
                remaining = width;
                while (remaining >= mumfwq.eyypbk(2)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    for (int sample = mumfwq.eyypbk(0); sample < mumfwq.eyypbk(2); sample += mumfwq.eyypbk(1)) {
                        pixels[pixelIndex] = samples[sample];
                        pixelIndex += mumfwq.eyypbk(1);
                    }
                    remaining -= mumfwq.eyypbk(2);
                }
                if (remaining > mumfwq.eyypbk(0)) {
                    samples = table[(int)data[dataIndex]];
                    dataIndex += mumfwq.eyypbk(1);
                    // The same eyypbk(7) limit applies as in eomugp. A longer tail consumes its
                    // byte but writes no pixels for that row.
                    if (remaining <= mumfwq.eyypbk(7)) {
                        for (int sample = mumfwq.eyypbk(0); sample < remaining; sample += mumfwq.eyypbk(1)) {
                            pixels[pixelIndex] = samples[sample];
                            pixelIndex += mumfwq.eyypbk(1);
                        }
                    }
                }
                pixelIndex += pixelPadding;
                dataIndex += dataPadding;
            }
        }
    }
}

/*
 * Turns YCbCr samples into RGB bytes through lookup tables. The constructor only allocates the
 * tables, and jbyktb fills them from the luma weights and component ranges. jbyktb must run before
 * jbyktc, because new arrays start zeroed and every lookup would read zero. jbyktc clamps its
 * inputs to table indices, adds the luma entry to the chroma parts and reads each sum back through
 * rangeLimit, which yields a byte.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts YCbCr samples to RGB through precomputed lookup tables
    /// </summary>
    internal sealed class mumayl
    {
        private const int TableSize = 256;
        private const int ScaleBits = 16;
        private const int OneHalf = 32768;

        /// <summary>
        /// rangeLimit turns an offset sum into a byte: jbyktb writes a cleared block, an identity
        /// block starting at offset mumfwq.eyypbk(19), and a block filled with mumfwq.eyypbk(28).
        /// </summary>
        private byte[] rangeLimit;
        private int[] crToRed;
        private int[] cbToBlue;
        /// <summary>
        /// crToGreen holds unshifted fixed-point products; jbyktc adds it to cbToGreen and shifts
        /// the sum once.
        /// </summary>
        private int[] crToGreen;
        private int[] cbToGreen;
        private int[] luminance;
        /// <summary>
        /// Sets up LUT
        /// </summary>
        public mumayl()
        {
           // rangeLimit has its own length, while the five per-sample tables share the length
           // mumfwq.eyypbk(19).
           rangeLimit = new byte[mumfwq.eyypbk(52)];
           cbToGreen = new int[mumfwq.eyypbk(19)];
           crToRed = new int[mumfwq.eyypbk(19)];
           crToGreen = new int[mumfwq.eyypbk(19)];
           luminance = new int[mumfwq.eyypbk(19)];
           cbToBlue = new int[mumfwq.eyypbk(19)];
        }
        /// <summary>
        /// Fills the lookup tables from the luma coefficients and the sample ranges
        /// </summary>
        /// <param name="coefficients">Kr, Kg and Kb weights</param>
        /// <param name="ranges">Value ranges of the components</param>
        public void jbyktb(
            float[] coefficients, float[] ranges)
        {
            int index, value, start, end;
            float kr, kg, kb;
            float redWeight, blueWeight;
            int redFactor, greenFromRed, blueFactor, greenFromBlue;

            // Entries in this cleared block read as zero when an offset sum lands in it.
            System.Array.Clear((System.Array) rangeLimit,
                              (int) mumfwq.eyypbk(0), (int) mumfwq.eyypbk(19));
            for (index = mumfwq.eyypbk(0);
                          index < mumfwq.eyypbk(19);
                          index += mumfwq.eyypbk(1))
                {
                    // Identity block: the entry at mumfwq.eyypbk(19) plus i holds i as a byte, so
                    // a sum inside this part passes through unchanged.
                    rangeLimit
                        [mumfwq.eyypbk(19) + index] = (byte) index;
                }
            // A block of mumfwq.eyypbk(225) entries starting at index mumfwq.eyypbk(225) is filled
            // with mumfwq.eyypbk(28), the same value jbyktc uses as its upper clamp.
            start = mumfwq.eyypbk(225);
            end = start + mumfwq.eyypbk(225);
            for (index = start; index < end; index += mumfwq.eyypbk(1))
            {
                rangeLimit[index] = (byte) mumfwq.eyypbk(28);
            }

            // coefficients needs at least three entries; index mumfwq.eyypbk(6) supplies the blue
            // weight.
            kr = coefficients[mumfwq.eyypbk(0)];
            kg = coefficients[mumfwq.eyypbk(1)];
            kb = coefficients[mumfwq.eyypbk(6)];

            // Each chroma weight has the form c − c·k with c = mumfwq.eyypbm(28); the green terms
            // divide by kg, so kg must be nonzero.
            redWeight = mumfwq.eyypbm(28) - mumfwq.eyypbm(28) * kr;
            redFactor = ToFixed(redWeight);
            // The green factors are negated here, so crToGreen and cbToGreen hold subtractions
            // that jbyktc simply adds.
            greenFromRed = -ToFixed(kr * redWeight / kg);
            blueWeight = mumfwq.eyypbm(28) - mumfwq.eyypbm(28) * kb;
            blueFactor = ToFixed(blueWeight);
            greenFromBlue = -ToFixed(kb * blueWeight / kg);

            // index walks the table while value starts at mumfwq.eyypbk(209) and rises in step, so
            // each slot is scaled from its own offset sample value.
            for (index = mumfwq.eyypbk(0), value = mumfwq.eyypbk(209);
                 index < mumfwq.eyypbk(19);
                 index += mumfwq.eyypbk(1), value += mumfwq.eyypbk(1))
            {
                int cr, cb;

                // Cr and Cb are scaled against their own ranges entries, each end shifted down by
                // mumfwq.eyypbm(14), with factor mumfwq.eyypbm(29).
                cr = Scale(value,
                          ranges[mumfwq.eyypbk(2)] - mumfwq.eyypbm(14),
                          ranges[mumfwq.eyypbk(29)] - mumfwq.eyypbm(14), mumfwq.eyypbm(29));
                cb = Scale(value,
                          ranges[mumfwq.eyypbk(6)] - mumfwq.eyypbm(14),
                          ranges[mumfwq.eyypbk(7)] - mumfwq.eyypbm(14), mumfwq.eyypbm(29));
                // Red and blue add the rounding term mumfwq.eyypbk(1335) and shift by
                // mumfwq.eyypbk(37) here, so jbyktc can add them to luma directly.
                crToRed[index] = (redFactor * cr + mumfwq.eyypbk(1335)) >> mumfwq.eyypbk(37);
                cbToBlue[index] = (blueFactor * cb + mumfwq.eyypbk(1335)) >> mumfwq.eyypbk(37);
                // Green stays unshifted and only cbToGreen carries the rounding term, so after
                // jbyktc adds both parts the term counts once before the single shift.
                crToGreen[index] = greenFromRed * cr;
                cbToGreen[index] = greenFromBlue * cb + mumfwq.eyypbk(1335);
                // Luma is scaled from value plus mumfwq.eyypbk(41) over ranges entries
                // mumfwq.eyypbk(0) and mumfwq.eyypbk(1) with factor mumfwq.eyypbm(0).
                luminance[index] = Scale(value + mumfwq.eyypbk(41),
                          ranges[mumfwq.eyypbk(0)], ranges[mumfwq.eyypbk(1)], mumfwq.eyypbm(0));
            }
        }

    /// <summary>
    /// Converts one YCbCr sample to RGB
    /// </summary>
    /// <param name="y">luminance</param>
    /// <param name="cb">blue difference</param>
    /// <param name="cr">red difference</param>
    /// <param name="red">red result</param>
    /// <param name="green">green result</param>
    /// <param name="blue">blue result</param>
    public void jbyktc(
        int y, int cb, int cr,
        out int red, out int green, out int blue)
    {
        // Only the upper bound applies to y; a y at or below the limit is used as an index
        // unchanged.
        y = ClampMax(y, mumfwq.eyypbk(28)); // positive can
                                             // overflow here,
                                             // so cut that
        cb = Clamp(cb, mumfwq.eyypbk(0), mumfwq.eyypbk(28));
        cr = Clamp(cr, mumfwq.eyypbk(0), mumfwq.eyypbk(28));

        // Each channel adds luma to its chroma part plus the offset mumfwq.eyypbk(19), so the sum
        // indexes into rangeLimit's cleared, identity or filled block and comes back as a byte.
        red = rangeLimit[mumfwq.eyypbk(19) +
                      luminance[y] + crToRed[cr]];
        // Green adds both fixed-point parts first and shifts once by mumfwq.eyypbk(37), matching
        // how jbyktb stored them.
        green =
            rangeLimit[mumfwq.eyypbk(19) +
                      luminance[y] +
                       (int)((cbToGreen[cb] + crToGreen[cr]) >> mumfwq.eyypbk(37))];
        blue = rangeLimit[mumfwq.eyypbk(19) +
                      luminance[y] + cbToBlue[cb]];
    }
        /// <summary>
        /// Multiplies by mumfwq.eyypbm(30), adds mumfwq.eyypbn(38), and the int cast truncates
        /// toward zero.
        /// </summary>
        private static int ToFixed(float factor)
        {
            return (int) (factor * mumfwq.eyypbm(30) + mumfwq.eyypbn(38));
            }

        /// <summary>
        /// Subtracts the truncated low end, multiplies by scale and divides by high − low; if that
        /// span truncates to zero the divisor is mumfwq.eyypbm(ScaleBits) instead. Example: value
        /// 10, low 0, high 5, scale 2 gives 10 × 2 / 5 = 4, while a span of 0.5 truncates to 0 and
        /// takes the fallback divisor.
        /// </summary>
        private static int Scale(int value, float low, float high,
                                  float scale)
        {
            return
                (int)
                ((value - (int)low) * scale /
                 ((((int) (high - low) == 0) ?
                   0 : 1) != 0 ?
                  high - low : mumfwq.eyypbm(ScaleBits)));
        }

        /// <summary>
        /// Bounds value to [min, max]: Clamp(-3, 0, 10) returns 0 and Clamp(12, 0, 10) returns 10.
        /// </summary>
        private static int Clamp(int value, int min,
                                  int max)
        {
            if (value < min)
            {
                return min;
            }
            if (value > max)
            {
                return max;
            }
            return value;
        }

        /// <summary>
        /// Applies only the upper bound: ClampMax(12, 10) is 10 and ClampMax(-3, 10) stays -3.
        /// </summary>
        private static int ClampMax(int value, int max)
        {
            if (value > max)
            {
                return max;
            }
            else
            {
                return value;
            }
        }
    }
}

/*
 * Converts YCbCr samples to RGB using integer lookups. Setup must run first: it fills per-level
 * fixed-point tables from the three channel weights and the component ranges, and it also builds a
 * clamp table. ToRgb then bounds its inputs, adds a luma offset to each chroma contribution, and
 * maps the sum through the clamp table to a byte. The constructor only allocates the arrays.
 */
namespace IronPdf.Extensions
{
    using System;

    internal sealed class YCbCrConverter
    {
        private const int LevelCount = 256;

        private const int TableSize = 16;

        private const int FixedPointOne = 32 * 1024;

        /// <summary>
        /// Maps a sum offset by the rdaihh(TableSize) base to a byte: a cleared lower region, an
        /// identity region where entry base+k holds k, and a saturated region filled in Setup.
        /// </summary>
        private byte[] clampTable;

        private int[] redFromCr;
        private int[] blueFromCb;
        private int[] greenFromCr;
        private int[] greenFromCb;
        private int[] lumaOffsets;

        public YCbCrConverter()
        {
            this.clampTable = new byte[dquyjj.rdaihh(62)];

            this.lumaOffsets = new int[dquyjj.rdaihh(TableSize)];

            this.blueFromCb = new int[dquyjj.rdaihh(TableSize)];

            this.greenFromCb = new int[dquyjj.rdaihh(TableSize)];

            this.greenFromCr = new int[dquyjj.rdaihh(TableSize)];

            this.redFromCr = new int[dquyjj.rdaihh(TableSize)];
        }

        public void Setup(float[] coefficients, float[] ranges)
        {
            Array.Clear(this.clampTable, dquyjj.rdaihh(0), dquyjj.rdaihh(TableSize));

            for (int k = dquyjj.rdaihh(0); k < dquyjj.rdaihh(TableSize); k += dquyjj.rdaihh(1))
            {
                this.clampTable[dquyjj.rdaihh(TableSize) + k] = (byte)k;
            }

            // The saturated region covers rdaihh(1201) entries starting at rdaihh(1201), so sums
            // past the identity region still read one fixed value.
            int saturationStart = dquyjj.rdaihh(1201);

            int saturationEnd = saturationStart + dquyjj.rdaihh(1201);

            for (int l = saturationStart; l < saturationEnd; l += dquyjj.rdaihh(1))
            {
                this.clampTable[l] = (byte)dquyjj.rdaihh(25);
            }

            float redWeight = coefficients[dquyjj.rdaihh(0)];

            float greenWeight = coefficients[dquyjj.rdaihh(1)];

            float blueWeight = coefficients[dquyjj.rdaihh(2)];

            // The chroma factors invert the YCbCr weighting: red takes crScale times Cr, blue
            // takes cbScale times Cb, and green takes the negated share of both, scaled by the red
            // or blue weight over the green weight, so greenWeight must be nonzero.
            float crScale = dquyjj.rdaihj(28) - (dquyjj.rdaihj(28) * redWeight);

            int redCr = ToFixed(crScale);

            int greenCr = -ToFixed((redWeight * crScale) / greenWeight);

            float cbScale = dquyjj.rdaihj(28) - (dquyjj.rdaihj(28) * blueWeight);

            int blueCb = ToFixed(cbScale);

            int greenCb = -ToFixed((blueWeight * cbScale) / greenWeight);

            int level = dquyjj.rdaihh(3027);

            for (int m = dquyjj.rdaihh(0); m < dquyjj.rdaihh(TableSize); m += dquyjj.rdaihh(1))
            {
                int cr = Scale(
                    level,
                    ranges[dquyjj.rdaihh(13)] - dquyjj.rdaihj(14),
                    ranges[dquyjj.rdaihh(26)] - dquyjj.rdaihj(14),
                    dquyjj.rdaihj(29));

                int cb = Scale(
                    level,
                    ranges[dquyjj.rdaihh(2)] - dquyjj.rdaihj(14),
                    ranges[dquyjj.rdaihh(3)] - dquyjj.rdaihj(14),
                    dquyjj.rdaihj(29));

                // The red and blue terms are rounded and shifted to whole levels here. The green
                // terms stay unshifted, and only greenFromCb carries the rounding addend, so ToRgb
                // can add both and shift once, rounding a single time.
                this.redFromCr[m] = ((redCr * cr) + dquyjj.rdaihh(2105)) >> dquyjj.rdaihh(35);

                this.greenFromCr[m] = greenCr * cr;

                this.blueFromCb[m] = ((blueCb * cb) + dquyjj.rdaihh(2105)) >> dquyjj.rdaihh(35);

                this.greenFromCb[m] = (greenCb * cb) + dquyjj.rdaihh(2105);

                this.lumaOffsets[m] = Scale(
                    level + dquyjj.rdaihh(47),
                    ranges[dquyjj.rdaihh(0)],
                    ranges[dquyjj.rdaihh(1)],
                    dquyjj.rdaihj(0));

                level += dquyjj.rdaihh(1);
            }
        }

        public void ToRgb(int luma, int cb, int cr, out int red, out int green, out int blue)
        {
            // Luma is capped only from above, while cb and cr are clamped on both sides; these
            // bounds limit the indexes used on the level tables.
            luma = Min(luma, dquyjj.rdaihh(25));

            cb = Clamp(cb, dquyjj.rdaihh(0), dquyjj.rdaihh(25));

            cr = Clamp(cr, dquyjj.rdaihh(0), dquyjj.rdaihh(25));

            red = this.clampTable[dquyjj.rdaihh(TableSize) + this.lumaOffsets[luma] + this.redFromCr[cr]];

            green = this.clampTable[dquyjj.rdaihh(TableSize) + this.lumaOffsets[luma]
                          + ((this.greenFromCb[cb] + this.greenFromCr[cr]) >> dquyjj.rdaihh(35))];

            blue = this.clampTable[dquyjj.rdaihh(TableSize) + this.lumaOffsets[luma] + this.blueFromCb[cb]];
        }

        private static int ToFixed(float value)
        {
            return (int)(value * dquyjj.rdaihj(30) + dquyjj.rdaihk(39));
        }

        /// <summary>
        /// Maps value linearly as (value − (int)low) · factor / (high − low). Example: value 10,
        /// low 0 and high 20 give 10·factor/20. If high − low truncates to zero (say 0.5), the
        /// rdaihj(TableSize) divisor is used instead of dividing by zero.
        /// </summary>
        private static int Scale(int value, float low, float high, float factor)
        {
            return (int)((value - (int)low) * factor / ((((int)(high - low)) == 0 ? 0 : 1) != 0
                                                       ? high - low
                                                       : dquyjj.rdaihj(TableSize)));
        }

        private static int Clamp(int value, int min, int max)
        {
            var x = value;

            var y = min;
            if (x < y)
            {
                return min;
            }

            if (value <= max)
            {
                return value;
            }

            return max;
        }

        private static int Min(int value, int max)
        {
            if (value > max)
            {
                return max;
            }

            return value;
        }
    }
}

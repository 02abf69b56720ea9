/*
 * Converts Y, Cb and Cr codes into clamped red, green and blue integers using lookup tables. Init
 * must run first: it fills a clamp table and five per-code tables from three luma weights and a
 * set of reference black and white points. Convert then reads only those tables. For each channel
 * it adds the Y entry to one or two chroma entries, offsets the sum and reads the clamp table.
 * Out-of-range sums are limited by lookup, with no branches per channel.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class YCbCrConverter
    {
        private const int TableSize = 256;

        private const int Shift = 16;

        private const int OneHalf = 32768;

        /// <summary>
        /// Clamp lookup: Convert adds a fixed offset to each channel sum before indexing, so
        /// negative sums down to minus that offset land in the cleared region below it.
        /// </summary>
        private byte[] clampTable = new byte[xmuzqi.dmgoao(62)];

        /// <summary>
        /// Per-code tables indexed by a Cr, Cb or Y code; Init writes every entry and Convert only
        /// reads them.
        /// </summary>
        private int[] crRedTable = new int[xmuzqi.dmgoao(17)];

        private int[] cbBlueTable = new int[xmuzqi.dmgoao(17)];

        private int[] crGreenTable = new int[xmuzqi.dmgoao(17)];

        private int[] cbGreenTable = new int[xmuzqi.dmgoao(17)];

        private int[] yTable = new int[xmuzqi.dmgoao(17)];

        public void Init(float[] luma, float[] referenceBlackWhite)
        {
            // Zeroes the region below the offset so that negative channel sums read as 0.
            Array.Clear(clampTable, xmuzqi.dmgoao(0), xmuzqi.dmgoao(17));

            for (int k = xmuzqi.dmgoao(0); k < xmuzqi.dmgoao(17); k += xmuzqi.dmgoao(1))
            {
                // Identity span: an in-range sum k, read at offset + k, returns k itself.
                clampTable[xmuzqi.dmgoao(17) + k] = (byte)k;
            }

            int start = xmuzqi.dmgoao(262);
            int end = start + xmuzqi.dmgoao(262);
            // Fills a later span with one fixed value, so sums that land there all read that
            // value.
            for (int l = start; l < end; l += xmuzqi.dmgoao(1))
            {
                clampTable[l] = (byte)xmuzqi.dmgoao(26);
            }

            float lumaRed = luma[xmuzqi.dmgoao(0)];
            float lumaGreen = luma[xmuzqi.dmgoao(1)];
            float lumaBlue = luma[xmuzqi.dmgoao(3)];

            // The red weight gives the scale for the Cr contribution to red; crGreen is the
            // matching share taken from green, divided by the green weight. A green weight of zero
            // makes that division non-finite.
            float redFactor = xmuzqi.dmgoaq(28) - xmuzqi.dmgoaq(28) * lumaRed;
            int crRed = ToFixed(redFactor);
            int crGreen = -ToFixed(lumaRed * redFactor / lumaGreen);

            float blueFactor = xmuzqi.dmgoaq(28) - xmuzqi.dmgoaq(28) * lumaBlue;
            int cbBlue = ToFixed(blueFactor);
            int cbGreen = -ToFixed(lumaBlue * blueFactor / lumaGreen);

            int code = xmuzqi.dmgoao(4214);
            for (int m = xmuzqi.dmgoao(0); m < xmuzqi.dmgoao(17); m += xmuzqi.dmgoao(1))
            {
                // Cr and Cb use their own pairs of reference entries, each shifted by the same
                // constant, and map the current code through CodeToValue.
                int cr = CodeToValue(code,
                    referenceBlackWhite[xmuzqi.dmgoao(14)] - xmuzqi.dmgoaq(14),
                    referenceBlackWhite[xmuzqi.dmgoao(27)] - xmuzqi.dmgoaq(14),
                    xmuzqi.dmgoaq(29));
                int cb = CodeToValue(code,
                    referenceBlackWhite[xmuzqi.dmgoao(3)] - xmuzqi.dmgoaq(14),
                    referenceBlackWhite[xmuzqi.dmgoao(4)] - xmuzqi.dmgoaq(14),
                    xmuzqi.dmgoaq(29));

                // Red and blue entries carry their rounding term and shift here, so Convert adds
                // them directly. The two green parts stay unshifted because Convert sums them
                // first.
                crRedTable[m] = (crRed * cr + xmuzqi.dmgoao(1655)) >> xmuzqi.dmgoao(35);
                cbBlueTable[m] = (cbBlue * cb + xmuzqi.dmgoao(1655)) >> xmuzqi.dmgoao(35);
                crGreenTable[m] = crGreen * cr;
                cbGreenTable[m] = cbGreen * cb + xmuzqi.dmgoao(1655);
                // The Y table reads the code at a fixed distance from the chroma code and uses the
                // first pair of reference entries as its black and white points.
                yTable[m] = CodeToValue(code + xmuzqi.dmgoao(47),
                    referenceBlackWhite[xmuzqi.dmgoao(0)],
                    referenceBlackWhite[xmuzqi.dmgoao(1)],
                    xmuzqi.dmgoaq(0));

                code += xmuzqi.dmgoao(1);
            }
        }

        public void Convert(int y, int cb, int cr, out int red, out int green, out int blue)
        {
            // Only the upper end of y is capped, so a negative y falls outside yTable and the read
            // throws.
            y = Min(y, xmuzqi.dmgoao(26));

            cr = Clamp(cr, xmuzqi.dmgoao(0), xmuzqi.dmgoao(26));
            cb = Clamp(cb, xmuzqi.dmgoao(0), xmuzqi.dmgoao(26));
            red = clampTable[xmuzqi.dmgoao(17) + yTable[y] + crRedTable[cr]];
            // Only cbGreenTable holds the rounding term, so the summed green product is rounded
            // once and then shifted once.
            green = clampTable[xmuzqi.dmgoao(17) + yTable[y] + ((cbGreenTable[cb] + crGreenTable[cr]) >> xmuzqi.dmgoao(35))];
            blue = clampTable[xmuzqi.dmgoao(17) + yTable[y] + cbBlueTable[cb]];
        }

        private static int ToFixed(float value)
        {
            // Scales a float into an integer so that the products in Init can later be shifted
            // back by a right shift.
            return (int)(value * xmuzqi.dmgoaq(30) + xmuzqi.dmgoar(39));
        }

        private static int CodeToValue(int code, float black, float white, float range)
        {
            // Scales code linearly between black and white. For example, code 100 with black 0 and
            // white 200 gives 100 × range / 200, which is half the range. If white − black
            // truncates to 0, a fixed divisor replaces it and the division by zero cannot happen.
            return (int)((code - (int)black) * range /
                                                    (((int)(white - black) == 0 ? 0 : 1) != 0 ? white - black : xmuzqi.dmgoaq(Shift)));
        }

        /// <summary>
        /// Returns min for values below it, the value itself up to max, and max above that.
        /// </summary>
        private static int Clamp(int value, int min, int max)
        {
            int a, b;

            a = value;
            b = min;
            if (a < b)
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
            if (value <= max)
            {
                return (value);
            }

            return (max);
        }
    }
}

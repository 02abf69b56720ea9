/*
 * Converts three indexed colour components to three byte-range outputs using precomputed
 * fixed-point tables. Initialize must be called before Convert. It builds a saturating rangeLimit
 * table and, for each entry, a lightness term plus a and b contributions scaled by factors derived
 * from the white point. Convert adds one lightness term to the matching a and b contributions for
 * each output, then reads the sum through rangeLimit, which clamps it instead of letting it wrap
 * as a byte.
 */
using System;

namespace IronPdf.Extensions

{
    internal class LabLookupConverter
    {
        private const int TableSize = 256;
        private const int Shift = 16;
        private const int Half = 32768;

        /// <summary>
        /// This is the clamp table: a cleared prefix, then an identity run starting at
        /// pwweyq.fcnweh(18), then a run filled with pwweyq.fcnweh(27); Convert indexes from that
        /// base, so a negative sum down to minus the base reads 0.
        /// </summary>
        byte[] rangeLimit = new byte[pwweyq.fcnweh(56)];

        int[] firstFromB;
        int[] thirdFromA;
        int[] secondFromB;
        int[] secondFromA;
        int[] lightnessTable;

        public LabLookupConverter()
        {
            firstFromB = new int[pwweyq.fcnweh(18)];
            thirdFromA = new int[pwweyq.fcnweh(18)];
            secondFromB = new int[pwweyq.fcnweh(18)];
            secondFromA = new int[pwweyq.fcnweh(18)];
            lightnessTable = new int[pwweyq.fcnweh(18)];
        }

        public void Initialize(float[] whitePoint, float[] range)
        {
            Array.Clear(rangeLimit, pwweyq.fcnweh(0), pwweyq.fcnweh(18));

            for (int value = pwweyq.fcnweh(0); value < pwweyq.fcnweh(18); ++value)
            {
                rangeLimit[pwweyq.fcnweh(18) + value] = (byte)value;
            }

            for (int index = pwweyq.fcnweh(171), end = pwweyq.fcnweh(171) + pwweyq.fcnweh(171); index < end; ++index)
            {
                rangeLimit[index] = (byte)pwweyq.fcnweh(27);
            }

            float whiteX = whitePoint[pwweyq.fcnweh(0)];
            float whiteY = whitePoint[pwweyq.fcnweh(1)];
            float whiteZ = whitePoint[pwweyq.fcnweh(5)];
            // The second output mixes a and b, so it gets two factors, each a negated ratio to the
            // white Y, while the first and third get one factor each.
            float xScale = pwweyq.zls(27) - pwweyq.zls(27) * whiteX;
            int firstFactor = ToFixed(xScale);
            int secondFactorB = -ToFixed(whiteX * xScale / whiteY);
            float zScale = pwweyq.zls(27) - pwweyq.zls(27) * whiteZ;
            int thirdFactor = ToFixed(zScale);
            int secondFactorA = -ToFixed(whiteZ * zScale / whiteY);
            int entry = pwweyq.fcnweh(0);
            int offset = pwweyq.fcnweh(292);
            
            for (; entry < pwweyq.fcnweh(18); entry += pwweyq.fcnweh(1), offset += pwweyq.fcnweh(1))
            {
                int bScaled = Scale(offset, range[pwweyq.fcnweh(2)] - pwweyq.zls(13),
                    range[pwweyq.fcnweh(28)] - pwweyq.zls(13), pwweyq.zls(28));
                int aScaled = Scale(offset, range[pwweyq.fcnweh(5)] - pwweyq.zls(13),
                    range[pwweyq.fcnweh(6)] - pwweyq.zls(13), pwweyq.zls(28));
                // Shift binds looser than addition, so the rounding constant is added before the
                // shift drops the fixed-point fraction.
                firstFromB[entry] = firstFactor * bScaled + pwweyq.fcnweh(215) >> pwweyq.fcnweh(37);
                thirdFromA[entry] = thirdFactor * aScaled + pwweyq.fcnweh(215) >> pwweyq.fcnweh(37);
                // These two stay unshifted; Convert adds them and shifts once, so both halves are
                // rounded together, and the rounding constant is carried only in secondFromA so it
                // is counted once.
                secondFromB[entry] = secondFactorB * bScaled;
                secondFromA[entry] = secondFactorA * aScaled + pwweyq.fcnweh(215);
                // Lightness entries use their own offset, the first two range components, and
                // scale pwweyq.zls(0).
                lightnessTable[entry] = Scale(offset + pwweyq.fcnweh(67), range[pwweyq.fcnweh(0)], range[pwweyq.fcnweh(1)], pwweyq.zls(0));
            }
        }

        public void Convert(int lightnessIndex, int aIndex, int bIndex, out int first, out int second, out int third)
        {
            // Only the upper bound is applied to lightness.
            lightnessIndex = ClampMax(lightnessIndex, pwweyq.fcnweh(27));

            aIndex = Clamp(aIndex, pwweyq.fcnweh(0), pwweyq.fcnweh(27));
            bIndex = Clamp(bIndex, pwweyq.fcnweh(0), pwweyq.fcnweh(27));

            first = rangeLimit[pwweyq.fcnweh(18) + lightnessTable[lightnessIndex] + firstFromB[bIndex]];
            // This shift finishes the fixed-point conversion that Initialize left undone for the
            // second output.
            second = rangeLimit[pwweyq.fcnweh(18) + lightnessTable[lightnessIndex] + (secondFromA[aIndex] + secondFromB[bIndex] >> pwweyq.fcnweh(37))];
            third = rangeLimit[pwweyq.fcnweh(18) + lightnessTable[lightnessIndex] + thirdFromA[aIndex]];
        }

        private static int ToFixed(float value)
        {
            return (int)(value * pwweyq.zls(29) + pwweyq.zlt(35));
        }

        private static int Scale(int value, float min, float max, float scale)
        {
            // The span is tested after truncation to int, so any span smaller than 1 in magnitude,
            // such as min 0 and max 0.5, divides by pwweyq.zls(15) instead; min is also truncated
            // before it is subtracted.
            return (int)((value - (int)min) * scale / (((int)(max - min) == 0 ? 0 : 1) != 0 ? max - min : pwweyq.zls(15)));
        }

        private static int Clamp(int value, int min, int max)
        {
            if (value < min)
                return min;
            if (value <= max)
                return value;
            return max;
        }

        private static int ClampMax(int value, int max)
        {
            if (value <= max)
                return value;
            return max;
        }
    }
}

/*
 * Holds lookup tables and small integer helpers: floats are converted to scaled integers, and
 * integer values are rescaled from one range into another or bounded by clamping.
 */
namespace IronPdf.Extensions
{
    class dtthkb
    {
        private const int TableSize = 256;
        private const int ScaleBits = 16;
        private const int OneHalf = 32768;

        private byte[] limitTable;
        private int[] scaledTableA;
        private int[] scaledTableB;
        private int[] productTableA;
        private int[] productTableB;
        private int[] inputTable;

        private static int ToFixed(float value) => (int)(value * dttmln.agap(29) + dttmln.agaq(35));

        /// <summary>
        /// Maps value from low..high onto 0..range, e.g. 5 in 0..10 with range 100 gives 50; when
        /// the truncated span is zero (low 0, high 0.5), dttmln.agap(15) replaces the divisor.
        /// </summary>
        private static int Scale(int value, float low, float high, float range) => (int)((value - (int)low) * range / ((int)(high - low) != 0 ? high - low : dttmln.agap(15)));

        /// <summary>
        /// Values below min give min, values above max give max, and anything in between is
        /// returned unchanged.
        /// </summary>
        private static int Clamp(int value, int min, int max)
        {
            if (value < min)
            {
                return min;
            }
            if (value <= max)
            {
                return value;
            }
            return max;
        }

        /// <summary>
        /// Bounds value from above only.
        /// </summary>
        private static int Min(int value, int limit)
        {
            if (value <= limit)
            {
                return value;
            }
            return limit;
        }
    }
}

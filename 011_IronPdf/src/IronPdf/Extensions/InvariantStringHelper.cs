/*
 * Culture-independent helpers: case-insensitive string comparison under the invariant culture, and
 * a logical right shift on int.
 */
using System.Globalization;

namespace IronPdf.Extensions
{
    internal static class InvariantStringHelper
    {
        public static int CompareIgnoreCase(string left, string right)
        {
            return CultureInfo.InvariantCulture.CompareInfo.Compare(left, right, CompareOptions.IgnoreCase);
        }

        public static bool EqualsIgnoreCase(string left, string right)
        {
            return CultureInfo.InvariantCulture.CompareInfo.Compare(left, right, CompareOptions.IgnoreCase) == 0;
        }

        public static int ShiftRightUnsigned(int value, int shift)
        {
            if (shift < 1)
            {
                return value;
            }
            // Shifting as uint fills with zeros, so -8 shifted by 1 gives 2147483644; shifts below
            // 1 return the value unchanged, and larger shifts are masked to 0-31.
            return (int)((uint)value >> (shift & 31));
        }
    }
}

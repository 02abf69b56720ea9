/*
 * Small helpers: a right shift on int that fills with zero bits rather than the sign bit, and
 * string equality and ordering through the invariant culture's compare info.
 */
namespace IronPdf.Extensions
{
    internal static class StringHelper
    {
        public static int ShiftRightUnsigned(int value, int bits)
        {
            // Counts under the lower bound return value unchanged. Otherwise the count is masked
            // before the unsigned shift.
            if (bits < lvmxrj.dykfqh(1)) return value;
            return (int) (((uint) value) >> (bits & lvmxrj.dykfqh(93)));
        }
        public static bool AreEqual(string first, string second) => System.Globalization.CultureInfo.InvariantCulture.CompareInfo.Compare(first, second, System.Globalization.CompareOptions.Ordinal) == lvmxrj.dykfqh(0);
        public static int Compare(string first, string second) => System.Globalization.CultureInfo.InvariantCulture.CompareInfo.Compare(first, second, (System.Globalization.CompareOptions) lvmxrj.dykfqh(1));
    }
}

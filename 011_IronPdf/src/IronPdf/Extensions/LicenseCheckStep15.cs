/*
 * Reduces value, may flip bits in it with XOR, and then returns a looked-up boolean or defers to
 * LicenseCheckStep16. Like the other stages, it never reads key.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep15
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3915);
            // After the modulo step value is already below the divisor, so this test always passes
            // whenever the threshold is at least that divisor.
            if (value < (decimal)tmless.cilcdv(91))
            {
                if (value % (ulong)tmless.cilcdv(86) < (ulong)tmless.cilcdv(152))
                {
                    value ^= (ulong)tmless.cilcdv(3916);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3917);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449833)), tmlesr.cilcds(449835)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep16.Verify(value, key);
        }
    }
}

/*
 * Applies the last modulo-style reduction and possible early return in the chain. It then hands
 * value and key to LicenseCheckStep19, whose logic differs from these stages.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep18
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3924);
            if (value < (decimal)tmless.cilcdv(96))
            {
                if (value % (ulong)tmless.cilcdv(768) < (ulong)tmless.cilcdv(2940))
                {
                    value ^= (ulong)tmless.cilcdv(3925);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3926);
                // Returning here skips LicenseCheckStep19 and its static verified flag entirely.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(447214)), tmlesr.cilcds(447208)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep19.Verify(value, key);
        }
    }
}

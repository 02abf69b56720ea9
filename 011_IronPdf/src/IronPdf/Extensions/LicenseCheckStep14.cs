/*
 * Performs a modulo reduction, a conditional XOR on small values and a length test. When no early
 * result applies, it hands value and key to LicenseCheckStep15.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep14
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3912);
            // Only values below this bound can reach the XOR or the early return.
            if (value < (decimal)tmless.cilcdv(109))
            {
                if (value % (ulong)tmless.cilcdv(401) < (ulong)tmless.cilcdv(3505))
                {
                    value ^= (ulong)tmless.cilcdv(3913);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3914);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449852)), tmlesr.cilcds(449854)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep15.Verify(value, key);
        }
    }
}

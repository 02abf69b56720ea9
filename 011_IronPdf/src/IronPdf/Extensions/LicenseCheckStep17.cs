/*
 * Narrows value modulo a looked-up constant, optionally XORs it, and checks the length of its
 * formatted remainder plus suffix. If that check doesn't end the chain, it continues at
 * LicenseCheckStep18.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep17
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3921);
            if (value < (decimal)tmless.cilcdv(155))
            {
                if (value % (ulong)tmless.cilcdv(1212) < (ulong)tmless.cilcdv(124))
                {
                    value ^= (ulong)tmless.cilcdv(3922);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3923);
                // A string that is too long leaves the branch and falls through to the next stage
                // with the current value.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(447219)), tmlesr.cilcds(447229)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep18.Verify(value, key);
        }
    }
}

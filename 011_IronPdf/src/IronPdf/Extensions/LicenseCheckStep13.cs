/*
 * Narrows value modulo a looked-up constant and returns early only when both its threshold test
 * and its string-length test pass. Otherwise LicenseCheckStep14 continues.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep13
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3909);
            if (value < (decimal)tmless.cilcdv(102))
            {
                if (value % (ulong)tmless.cilcdv(3056) < (ulong)tmless.cilcdv(526))
                {
                    value ^= (ulong)tmless.cilcdv(3910);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3911);
                // ToString uses a looked-up format, so the length compared here depends on that
                // format as well as on the remainder.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449792)), tmlesr.cilcds(449794)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep14.Verify(value, key);
        }
    }
}

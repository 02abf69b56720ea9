/*
 * Starts the Verify chain: utlnck reduces value modulo a looked-up constant and may return a
 * looked-up boolean early. Otherwise it passes value and key to LicenseCheckStep02, the first
 * numbered stage.
 */
namespace IronPdf.Extensions
{
    internal static class tmkzic
    {
        internal static bool utlnck(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3874);
            if (value < (decimal)tmless.cilcdv(36))
            {
                if (value % (ulong)tmless.cilcdv(3034) < (ulong)tmless.cilcdv(66))
                {
                    value ^= (ulong)tmless.cilcdv(3875);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3876);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449550)), tmlesr.cilcds(449544)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep02.Verify(value, key);
        }
    }
}

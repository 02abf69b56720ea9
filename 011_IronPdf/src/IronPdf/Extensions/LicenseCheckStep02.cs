/*
 * Runs one stage of a Verify chain: value is reduced modulo a looked-up constant and may end the
 * chain with a looked-up boolean. Otherwise the reduced value and the key, unread, go on to
 * LicenseCheckStep03.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep02
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3877);
            if (value < (decimal)tmless.cilcdv(84))
            {
                if (value % (ulong)tmless.cilcdv(108) < (ulong)tmless.cilcdv(99))
                {
                    value ^= (ulong)tmless.cilcdv(3878);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3879);
                // Only the length of this concatenated text matters; the text itself is discarded.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449595)), tmlesr.cilcds(449573)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep03.Verify(value, key);
        }
    }
}

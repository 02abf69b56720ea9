/*
 * Reduces value modulo a looked-up constant and may stop with a looked-up boolean. Otherwise it
 * continues at LicenseCheckStep11 with the reduced value and the unread key.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep10
    {
        internal static bool Verify(ulong value, string key)
        {
            // Reducing first keeps value below this stage's divisor, so the later comparisons work
            // on a bounded number.
            value %= (ulong)tmless.cilcdv(3900);
            if (value < (decimal)tmless.cilcdv(152))
            {
                if (value % (ulong)tmless.cilcdv(112) < (ulong)tmless.cilcdv(784))
                {
                    value ^= (ulong)tmless.cilcdv(3901);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3902);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449858)), tmlesr.cilcds(449868)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep11.Verify(value, key);
        }
    }
}

/*
 * Cuts value down modulo a looked-up constant, then applies a threshold test and a length check.
 * If they don't end the chain, the value goes on to LicenseCheckStep09.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep08
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3895);
            if (value < (decimal)tmless.cilcdv(658))
            {
                if (value % (ulong)tmless.cilcdv(3525) < (ulong)tmless.cilcdv(76))
                {
                    value ^= (ulong)tmless.cilcdv(1120);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3896);
                // The early return needs both the outer threshold test and this length test to
                // hold.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449976)), tmlesr.cilcds(449978)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep09.Verify(value, key);
        }
    }
}

/*
 * Reduces value modulo a looked-up constant. It either ends with a looked-up boolean or passes the
 * reduced value and key on to LicenseCheckStep17.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep16
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3918);
            if (value < (decimal)tmless.cilcdv(108))
            {
                if (value % (ulong)tmless.cilcdv(778) < (ulong)tmless.cilcdv(1490))
                {
                    value ^= (ulong)tmless.cilcdv(3919);
                }

                // The remainder is taken after any XOR, so the XOR can change whether the early
                // return fires.
                ulong remainder = value % (ulong)tmless.cilcdv(3920);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(447174)), tmlesr.cilcds(447168)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep17.Verify(value, key);
        }
    }
}

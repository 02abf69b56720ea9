/*
 * Narrows value modulo a looked-up divisor and may return a looked-up boolean early. On any other
 * path it passes the reduced value and the untouched key to LicenseCheckStep04.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep03
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3880);
            // The ulong is widened to decimal for an exact comparison. Only values under this
            // threshold can stop the chain here.
            if (value < (decimal)tmless.cilcdv(127))
            {
                if (value % (ulong)tmless.cilcdv(17) < (ulong)tmless.cilcdv(111))
                {
                    value ^= (ulong)tmless.cilcdv(3881);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3882);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(450007)), tmlesr.cilcds(450001)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep04.Verify(value, key);
        }
    }
}

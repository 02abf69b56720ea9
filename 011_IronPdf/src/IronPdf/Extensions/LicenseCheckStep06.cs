/*
 * Each stage sees value already reduced by every earlier stage. This one reduces it again, then
 * either returns early or hands it to LicenseCheckStep07.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep06
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3889);
            if (value < (decimal)tmless.cilcdv(121))
            {
                if (value % (ulong)tmless.cilcdv(3512) < (ulong)tmless.cilcdv(128))
                {
                    value ^= (ulong)tmless.cilcdv(3890);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3891);
                // The format and suffix strings come from the same lookup. The concatenated string
                // is built only to measure its length.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449942)), tmlesr.cilcds(449936)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep07.Verify(value, key);
        }
    }
}

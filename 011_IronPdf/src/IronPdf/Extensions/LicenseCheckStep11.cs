/*
 * Follows the same reduce, compare, XOR and length-check pattern as the other stages. It ends
 * either in an early looked-up result or a call to LicenseCheckStep12 with the reduced value.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep11
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3903);
            if (value < (decimal)tmless.cilcdv(48))
            {
                if (value % (ulong)tmless.cilcdv(3032) < (ulong)tmless.cilcdv(1191))
                {
                    value ^= (ulong)tmless.cilcdv(3904);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3905);
                // The result on this path never depends on key, only on table lookups.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449919)), tmlesr.cilcds(449913)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep12.Verify(value, key);
        }
    }
}

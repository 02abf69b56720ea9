/*
 * Reduces value modulo a looked-up constant. Unless the small-value branch returns a looked-up
 * boolean, it forwards value and key to LicenseCheckStep13.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep12
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3906);
            if (value < (decimal)tmless.cilcdv(52))
            {
                // The inner modulo uses a separate table entry from the outer reduction, so the
                // XOR may apply to only some of the small values.
                if (value % (ulong)tmless.cilcdv(95) < (ulong)tmless.cilcdv(67))
                {
                    value ^= (ulong)tmless.cilcdv(3907);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3908);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449899)), tmlesr.cilcds(449813)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep13.Verify(value, key);
        }
    }
}

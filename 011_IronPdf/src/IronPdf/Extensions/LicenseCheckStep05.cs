/*
 * Reduces value modulo a looked-up constant and forwards it with key to LicenseCheckStep06. The
 * exception is when the small-value branch finds the formatted remainder short enough; then it
 * returns a looked-up boolean.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep05
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3886);
            if (value < (decimal)tmless.cilcdv(82))
            {
                if (value % (ulong)tmless.cilcdv(106) < (ulong)tmless.cilcdv(2521))
                {
                    value ^= (ulong)tmless.cilcdv(3887);
                }

                // A zero divisor here, as in any ulong modulo in this chain, would throw
                // DivideByZeroException.
                ulong remainder = value % (ulong)tmless.cilcdv(3888);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(450041)), tmlesr.cilcds(450043)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep06.Verify(value, key);
        }
    }
}

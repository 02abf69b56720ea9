/*
 * Applies one more modulo reduction and a conditional XOR to value. It returns a looked-up boolean
 * when the formatted remainder is short; otherwise it passes value and key to LicenseCheckStep10.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep09
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3897);
            if (value < (decimal)tmless.cilcdv(144))
            {
                if (value % (ulong)tmless.cilcdv(1490) < (ulong)tmless.cilcdv(71))
                {
                    value ^= (ulong)tmless.cilcdv(3898);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3899);
                // The remainder, not value, is formatted here. Value itself stays as reduced and
                // possibly XORed for the next stage.
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449877)), tmlesr.cilcds(449879)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep10.Verify(value, key);
        }
    }
}

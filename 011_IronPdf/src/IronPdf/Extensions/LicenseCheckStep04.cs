/*
 * Has the same shape as the neighbouring stages: value %= a looked-up constant, then a guarded XOR
 * and a length test that can end the chain. Every other path reaches LicenseCheckStep05 with the
 * reduced value.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep04
    {
        internal static bool Verify(ulong value, string key)
        {
            value %= (ulong)tmless.cilcdv(3883);
            if (value < (decimal)tmless.cilcdv(159))
            {
                if (value % (ulong)tmless.cilcdv(140) < (ulong)tmless.cilcdv(3354))
                {
                    // The XOR runs only when the inner modulo test passes, so the value handed on
                    // may or may not have been flipped.
                    value ^= (ulong)tmless.cilcdv(3884);
                }

                ulong remainder = value % (ulong)tmless.cilcdv(3885);
                if (string.Concat(remainder.ToString(tmlesr.cilcds(449996)), tmlesr.cilcds(449998)).Length < tmless.cilcdv(5))
                {
                    return tmless.cilcdv(0) != 0;
                }
            }

            return LicenseCheckStep05.Verify(value, key);
        }
    }
}

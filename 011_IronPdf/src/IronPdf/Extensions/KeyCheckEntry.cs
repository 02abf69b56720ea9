/*
 * Reduces the seed by a modulus. Seeds below a bound may be XORed with a constant and then face a
 * text-length test that can end the check with a constant result. Every other seed goes on to
 * KeyCheckRelay.Verify with the license key unchanged.
 */
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class KeyCheckEntry
    {
        internal static bool Verify(ulong seed, string licenseKey)
        {
            seed %= (ulong)(long)esyylg.vnctql(3924);
            if ((decimal)seed < esyylg.vnctql(96))
            {
                ulong spread = seed % (ulong)(long)esyylg.vnctql(769);
                if (spread < (ulong)(long)esyylg.vnctql(2940))
                    seed ^= (ulong)esyylg.vnctql(3925);
                ulong remainder = seed % (ulong)(long)esyylg.vnctql(3926);
                string text = remainder.ToString(esyylf.vnctqi(447441)) + esyylf.vnctqi(447443);
                if (text.ToArray().Count() < esyylg.vnctql(5))
                    return esyylg.vnctql(0) != 0;
            }

            return KeyCheckRelay.Verify(seed, licenseKey);
        }
    }
}

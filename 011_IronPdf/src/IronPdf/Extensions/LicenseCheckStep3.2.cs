/*
 * Applies this step's modulus, optional XOR and length test to the seed, returning either the
 * looked-up flag or LicenseCheckStep4's answer for the new seed.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep3
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3477);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(157)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(2354) < (ulong)(long)mumfwq.eyypbk(41))
                {
                    // The int is sign-extended by the cast, so a negative value also flips the
                    // seed's high 32 bits.
                    seed ^= (ulong)mumfwq.eyypbk(3478);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3479);
                if ((remainder.ToString(mumfwt.eyypbu("", 63354)) + mumfwt.eyypbu("yau8L", 63392)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep4.Check(seed, key);
        }
    }
}

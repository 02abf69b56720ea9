/*
 * Reduces the seed again, may XOR it, and either returns the early flag or passes it on to
 * LicenseCheckStep7.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep6
    {
        internal static bool Check(ulong seed, string key)
        {
            // After this reduction the seed is below this step's modulus, unless the XOR below
            // raises it again.
            seed %= (ulong)(long)mumfwq.eyypbk(3485);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(78)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(2252) < (ulong)(long)mumfwq.eyypbk(2634))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3486);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3487);
                if ((remainder.ToString(mumfwt.eyypbu("", 62910)) + mumfwt.eyypbu("yau8L", 63242)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep7.Check(seed, key);
        }
    }
}

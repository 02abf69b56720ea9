/*
 * Runs the same reduce, XOR and length test as LicenseCheckStep1 with its own looked-up values;
 * the outcome is either the early flag or LicenseCheckStep3's answer.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep2
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3474);
            // Comparing as decimal keeps the whole ulong range; a negative bound would make this
            // branch unreachable.
            if ((decimal)seed < new decimal(mumfwq.eyypbk(69)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(2791) < (ulong)(long)mumfwq.eyypbk(160))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3475);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3476);
                if ((remainder.ToString(mumfwt.eyypbu("r", 62787)) + mumfwt.eyypbu("yau8L", 61619)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep3.Check(seed, key);
        }
    }
}

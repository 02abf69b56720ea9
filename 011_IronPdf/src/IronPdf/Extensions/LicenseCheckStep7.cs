/*
 * Repeats the reduce, XOR and length test with new looked-up values, returning the early flag or
 * LicenseCheckStep8's answer.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep7
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3488);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(120)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(124) < (ulong)(long)mumfwq.eyypbk(34))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3489);
                }
                // Taken after any XOR, so the XOR above changes which remainder is formatted and
                // measured.
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3490);
                if ((remainder.ToString(mumfwt.eyypbu("", 58415)) + mumfwt.eyypbu("yau8L", 60394)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep8.Check(seed, key);
        }
    }
}

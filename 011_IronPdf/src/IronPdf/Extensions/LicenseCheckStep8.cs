/*
 * Applies this step's modulus, optional XOR and length test, then returns either the early flag or
 * LicenseCheckStep9's answer.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep8
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3491);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(1392)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(2076) < (ulong)(long)mumfwq.eyypbk(140))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3492);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3493);
                if ((remainder.ToString(mumfwt.eyypbu("X", 59429)) + mumfwt.eyypbu("yau8L", 59141)).Length < mumfwq.eyypbk(7))
                {
                    // The returned flag depends on neither seed nor key; only the path that
                    // reaches this line does.
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep9.Check(seed, key);
        }
    }
}

/*
 * Reduces and maybe XORs the seed once more, then returns the early flag or hands seed and key to
 * LicenseCheckStep10.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep9
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3494);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(109)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(117) < (ulong)(long)mumfwq.eyypbk(2877))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3495);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3496);
                if ((remainder.ToString(mumfwt.eyypbu("F2", 62752)) + mumfwt.eyypbu("yau8L", 58998)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            // LicenseCheckStep10 is the final step, ending in mumdrg.wgberl.
            return LicenseCheckStep10.Check(seed, key);
        }
    }
}

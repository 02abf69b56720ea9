/*
 * Last link of the LicenseCheckStep chain: the seed is reduced, perhaps XORed and tested as in the
 * earlier steps, and unless the early flag return fires, the answer comes from mumdrg.wgberl with
 * the final seed and key.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep10
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(3497);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(135)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(3498) < (ulong)(long)mumfwq.eyypbk(2264))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3499);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3500);
                if ((remainder.ToString(mumfwt.eyypbu("", 58296)) + mumfwt.eyypbu("yau8L", 58613)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return mumdrg.wgberl(seed, key);
        }
    }
}

/*
 * Reduces and possibly XORs the seed with this step's looked-up values, then either returns the
 * early flag or defers to LicenseCheckStep5.
 */
namespace IronPdf.Extensions
{
    internal static class LicenseCheckStep4
    {
        internal static bool Check(ulong seed, string key)
        {
            seed %= (ulong)(long)mumfwq.eyypbk(229);
            if ((decimal)seed < new decimal(mumfwq.eyypbk(37)))
            {
                if (seed % (ulong)(long)mumfwq.eyypbk(2362) < (ulong)(long)mumfwq.eyypbk(155))
                {
                    seed ^= (ulong)mumfwq.eyypbk(3480);
                }
                ulong remainder = seed % (ulong)(long)mumfwq.eyypbk(3481);
                // The length depends only on how many characters remainder formats to plus the
                // fixed suffix, so the size of remainder decides the early return.
                if ((remainder.ToString(mumfwt.eyypbu("", 63046)) + mumfwt.eyypbu("yau8L", 61035)).Length < mumfwq.eyypbk(7))
                {
                    return mumfwq.eyypbk(0) != 0;
                }
            }
            return LicenseCheckStep5.Check(seed, key);
        }
    }
}

/*
 * Passes the seed, key and product on to bpwojo.ruvtsu. First the seed is reduced by constants
 * from bpwomc.wourbe, and may be XORed with one. The call returns false early only when a short
 * digit string fails a length test.
 */
namespace Iron.Pdf.Extensions
{
    internal static class bpwojn
    {
        internal static bool rfmmkm(ulong seed, string licenseKey, bpwoam product)
        {
            seed = seed % (ulong)bpwomc.wourbe(1298);
            if ((decimal)seed < bpwomc.wourbe(141))
            {
                if (seed % (ulong)bpwomc.wourbe(157) < (ulong)bpwomc.wourbe(278)) seed ^= (ulong)bpwomc.wourbe(1299);
                string digits = (seed % (ulong)bpwomc.wourbe(1300)).ToString("00");
                if ((digits + "=").Length < bpwomc.wourbe(4)) return false;
            }
            return bpwojo.ruvtsu(seed, licenseKey, product);
        }
    }
}

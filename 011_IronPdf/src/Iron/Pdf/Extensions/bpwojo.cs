/*
 * Reduces the seed with its own set of bpwomc.wourbe constants, runs the same digit-length test as
 * bpwojn, and hands the seed, key and product on to bpwojp.iwykqb.
 */
namespace Iron.Pdf.Extensions
{
    internal static class bpwojo
    {
        internal static bool ruvtsu(ulong seed, string licenseKey, bpwoam product)
        {
            seed = seed % (ulong)bpwomc.wourbe(1301);
            if ((decimal)seed < bpwomc.wourbe(139))
            {
                if (seed % (ulong)bpwomc.wourbe(255) < (ulong)bpwomc.wourbe(270)) seed ^= (ulong)bpwomc.wourbe(1302);
                string digits = (seed % (ulong)bpwomc.wourbe(1303)).ToString("00");
                if ((digits + "false").Length < bpwomc.wourbe(4)) return false;
            }
            return bpwojp.iwykqb(seed, licenseKey, product);
        }
    }
}

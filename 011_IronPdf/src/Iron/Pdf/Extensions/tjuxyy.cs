/*
 * Holds the chain's final hop, tjuxyy.mpsmcd, and its end, tjuxyz.wkvqdj, which uses a static flag
 * to decide whether tjuyek.qlaylk is called with licenseKey and product.
 */
using System;
using System.Linq;

#pragma warning disable
namespace Iron.Pdf.Extensions
{
    internal static class tjuxyy
    {
        internal static void mpsmcd(ulong seed, string licenseKey, tjuxvg product)
        {
            seed %= (ulong)tjuygd.emlrmo(777);
            if (seed < (ulong)tjuygd.emlrmo(778))
            {
                if (seed % (ulong)tjuygd.emlrmo(779) < (ulong)tjuygd.emlrmo(118))
                    seed ^= (ulong)tjuygd.emlrmo(780);
                int hash = (seed %
                         (ulong)tjuygd.emlrmo(268)).ToString(tjuygc.emlrml(112714)).GetHashCode();
                if ((hash.ToString() + tjuygc.emlrml(113568)).ToArray().Count() <
                    tjuygd.emlrmo(5))
                    return; }
            tjuxyz.wkvqdj(seed, licenseKey,         product); } }
    internal static class tjuxyz
    {
        /// <summary>
        /// Starts false; once set to true, nothing here resets it, so every later call returns
        /// before reaching tjuyek.qlaylk.
        /// </summary>
        internal static bool auqxrc;

        internal static void wkvqdj(ulong seed, string licenseKey, tjuxvg product)
        {
            // Adds the current millisecond, 0 to 999, so the seed and the token built from it can
            // differ between calls made at different times.
            seed += (ulong)DateTime.Now.Millisecond;
            string token = seed.ToString() + tjuygc.emlrml(113578) + licenseKey + tjuygc.emlrml(113558);
            if (!auqxrc)
                auqxrc =
                    token == seed.ToString(tjuygc.emlrml(113655));
            if (auqxrc)
                return;
            tjuyek.qlaylk(licenseKey, product);
        }
    }
}

/*
 * Second apply step, following the same pattern with its own lookups. An early return here skips
 * steps 03 to 26 and the final apply call. Otherwise the reduced seed goes to LicenseApplyStep03.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep02
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(740);
            if (seed < (ulong)(long)nggpvj.olwfrb(741))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(742) < (ulong)(long)nggpvj.olwfrb(47)) seed ^= (ulong)nggpvj.olwfrb(317);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(425)).ToString(nggpvi.olwfqy(132060)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(132080)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep03.Run(seed, licenseKey, product);
        } 
    } 
} 

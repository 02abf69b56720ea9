/*
 * Last of the test steps. Surviving seeds pass to LicenseApplyStep26, which performs the actual
 * apply call; an early return here skips it.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep25
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(833);
            if (seed < (ulong)(long)nggpvj.olwfrb(834))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(835) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(836);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(301)).ToString(nggpvi.olwfqy(132963)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(132873)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep26.Run(seed, licenseKey, product);
        } 
    } 
} 

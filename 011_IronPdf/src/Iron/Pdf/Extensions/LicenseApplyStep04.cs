/*
 * Fourth apply step. The seed is reduced before it is compared, so the bound test, the XOR and
 * LicenseApplyStep05 all see the reduced value rather than the incoming one.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep04
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(747);
            if (seed < (ulong)(long)nggpvj.olwfrb(154))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(331) < (ulong)(long)nggpvj.olwfrb(39)) seed ^= (ulong)nggpvj.olwfrb(748);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(415)).ToString(nggpvi.olwfqy(131988)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131996)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep05.Run(seed, licenseKey, product);
        } 
    } 
} 

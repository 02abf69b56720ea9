/*
 * Eighth apply step, with the same reduce, optional XOR and length test. An early return ends the
 * whole apply chain silently, since Run returns void. Otherwise it passes to LicenseApplyStep09.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep08
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(762);
            if (seed < (ulong)(long)nggpvj.olwfrb(763))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(764) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(765);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(766)).ToString(nggpvi.olwfqy(131642)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131781)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep09.Run(seed, licenseKey, product);
        } 
    } 
} 

/*
 * Nineteenth apply step, with the usual reduce and optional XOR and length test. An early return
 * means nggpsx.bisvpf is not called for this key. Otherwise it calls LicenseApplyStep20.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep19
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(807);
            if (seed < (ulong)(long)nggpvj.olwfrb(808))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(809) < (ulong)(long)nggpvj.olwfrb(47)) seed ^= (ulong)nggpvj.olwfrb(810);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(570)).ToString(nggpvi.olwfqy(131072)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131095)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep20.Run(seed, licenseKey, product);
        } 
    } 
} 

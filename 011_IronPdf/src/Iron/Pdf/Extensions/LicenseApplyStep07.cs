/*
 * Seventh apply step. The XOR runs only when the seed is under the bound and its looked-up
 * remainder is small, and the changed seed is what LicenseApplyStep08 receives if no early return
 * happens.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep07
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(758);
            if (seed < (ulong)(long)nggpvj.olwfrb(759))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(169) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(760);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(761)).ToString(nggpvi.olwfqy(131672)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131703)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep08.Run(seed, licenseKey, product);
        } 
    } 
} 

/*
 * Fourteenth apply step. It may XOR the reduced seed and test the length of the hash code's text
 * plus a suffix, returning early when short. Otherwise it calls LicenseApplyStep15.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep14
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(787);
            if (seed < (ulong)(long)nggpvj.olwfrb(788))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(789) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(790);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(791)).ToString(nggpvi.olwfqy(131537)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131458)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep15.Run(seed, licenseKey, product);
        } 
    } 
} 

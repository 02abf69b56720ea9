/*
 * Ninth apply step. Seeds at or above the looked-up bound skip the test entirely and go straight
 * to LicenseApplyStep10 after the modulus reduction.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep09
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(767);
            if (seed < (ulong)(long)nggpvj.olwfrb(768))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(769) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(770);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(771)).ToString(nggpvi.olwfqy(131789)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131794)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep10.Run(seed, licenseKey, product);
        } 
    } 
} 

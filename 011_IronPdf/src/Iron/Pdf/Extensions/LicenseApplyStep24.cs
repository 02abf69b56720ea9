/*
 * Twenty-fourth apply step. The count covers the hash code's digits, a possible minus sign and a
 * looked-up suffix. A count below the looked-up length ends the chain; otherwise it calls
 * LicenseApplyStep25.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep24
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(829);
            if (seed < (ulong)(long)nggpvj.olwfrb(830))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(831) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(832);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(761)).ToString(nggpvi.olwfqy(132956)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(132952)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep25.Run(seed, licenseKey, product);
        } 
    } 
} 

/*
 * Eleventh apply step, using the same pattern with its own modulus, bound and strings. No state is
 * kept between calls, and the seed is passed by value to LicenseApplyStep12.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep11
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(775);
            if (seed < (ulong)(long)nggpvj.olwfrb(776))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(769) < (ulong)(long)nggpvj.olwfrb(4)) seed ^= (ulong)nggpvj.olwfrb(777);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(299)).ToString(nggpvi.olwfqy(131734)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131740)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep12.Run(seed, licenseKey, product);
        } 
    } 
} 

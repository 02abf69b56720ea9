/*
 * Seventeenth apply step. It reduces, may XOR, formats, hashes and measures the seed, and returns
 * early when the text is short. Otherwise the seed goes on to LicenseApplyStep18.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep17
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(800);
            if (seed < (ulong)(long)nggpvj.olwfrb(801))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(128) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(802);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(803)).ToString(nggpvi.olwfqy(131149)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131155)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep18.Run(seed, licenseKey, product);
        } 
    } 
} 

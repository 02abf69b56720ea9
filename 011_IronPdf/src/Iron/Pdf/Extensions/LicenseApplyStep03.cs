/*
 * Third apply step. String.GetHashCode can vary between processes where string hashing is
 * randomized, so the early return need not be fixed for a given seed. Otherwise it continues to
 * LicenseApplyStep04.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep03
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(743);
            if (seed < (ulong)(long)nggpvj.olwfrb(744))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(745) < (ulong)(long)nggpvj.olwfrb(5)) seed ^= (ulong)nggpvj.olwfrb(746);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(315)).ToString(nggpvi.olwfqy(131975)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131969)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep04.Run(seed, licenseKey, product);
        } 
    } 
} 

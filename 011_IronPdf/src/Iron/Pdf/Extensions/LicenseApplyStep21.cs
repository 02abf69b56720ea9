/*
 * Twenty-first apply step. The same pattern repeats with this step's own lookups, and the reduced
 * seed travels by value to LicenseApplyStep22 unless the length test returns early.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep21
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(815);
            if (seed < (ulong)(long)nggpvj.olwfrb(816))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(817) < (ulong)(long)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(818);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(819)).ToString(nggpvi.olwfqy(131297)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131223)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep22.Run(seed, licenseKey, product);
        } 
    } 
} 

/*
 * Sixteenth apply step. Because String.GetHashCode may differ between processes, the length test
 * can pass or fail on different runs. Otherwise it moves to LicenseApplyStep17.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep16
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(796);
            if (seed < (ulong)(long)nggpvj.olwfrb(797))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(798) < (ulong)(long)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(799);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(370)).ToString(nggpvi.olwfqy(131473)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131138)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep17.Run(seed, licenseKey, product);
        } 
    } 
} 

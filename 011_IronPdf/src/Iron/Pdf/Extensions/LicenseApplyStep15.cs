/*
 * Fifteenth apply step, with the same three-part test: bound, remainder for the XOR, then text
 * length. Only a passing seed reaches LicenseApplyStep16 and, further on, the apply call.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep15
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(792);
            if (seed < (ulong)(long)nggpvj.olwfrb(793))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(22) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(794);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(795)).ToString(nggpvi.olwfqy(131469)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131465)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep16.Run(seed, licenseKey, product);
        } 
    } 
} 

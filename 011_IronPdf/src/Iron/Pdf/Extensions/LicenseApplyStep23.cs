/*
 * Twenty-third apply step. It reduces the seed by a looked-up modulus, may XOR it, and returns
 * early when the formatted hash-code text is short. Otherwise it continues to LicenseApplyStep24.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep23
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(825);
            if (seed < (ulong)(long)nggpvj.olwfrb(826))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(827) < (ulong)(long)nggpvj.olwfrb(19)) seed ^= (ulong)nggpvj.olwfrb(828);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(358)).ToString(nggpvi.olwfqy(131237)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131245)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep24.Run(seed, licenseKey, product);
        } 
    } 
} 

/*
 * Twelfth apply step. A short hash-code text stops the chain before the final apply call. Any
 * other outcome hands the possibly XOR-changed seed to LicenseApplyStep13.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep12
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(778);
            if (seed < (ulong)(long)nggpvj.olwfrb(779))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(780) < (ulong)(long)nggpvj.olwfrb(52)) seed ^= (ulong)nggpvj.olwfrb(781);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(505)).ToString(nggpvi.olwfqy(131751)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131428)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep13.Run(seed, licenseKey, product);
        } 
    } 
} 

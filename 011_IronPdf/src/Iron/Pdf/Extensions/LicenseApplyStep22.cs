/*
 * Twenty-second apply step. Seeds at or above the bound skip the XOR and the test. Others may be
 * XOR-changed and end the chain early, and the rest reach LicenseApplyStep23.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep22
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(820);
            if (seed < (ulong)(long)nggpvj.olwfrb(821))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(822) < (ulong)(long)nggpvj.olwfrb(39)) seed ^= (ulong)nggpvj.olwfrb(823);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(824)).ToString(nggpvi.olwfqy(131230)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131228)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep23.Run(seed, licenseKey, product);
        } 
    } 
} 

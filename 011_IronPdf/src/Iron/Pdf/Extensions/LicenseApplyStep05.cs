/*
 * Fifth apply step. The length test counts the hash code's decimal text plus a looked-up suffix,
 * and a negative hash adds one character for its minus sign. Otherwise it continues to
 * LicenseApplyStep06.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep05
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(749);
            if (seed < (ulong)(long)nggpvj.olwfrb(750))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(751) < (ulong)(long)nggpvj.olwfrb(2)) seed ^= (ulong)nggpvj.olwfrb(752);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(753)).ToString(nggpvi.olwfqy(132007)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(132023)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep06.Run(seed, licenseKey, product);
        } 
    } 
} 

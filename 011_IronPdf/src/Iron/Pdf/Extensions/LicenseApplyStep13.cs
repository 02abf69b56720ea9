/*
 * Thirteenth apply step. The modulus is applied before the bound check, so every incoming seed,
 * however large, is compared in its reduced form. It continues to LicenseApplyStep14.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep13
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(782);
            if (seed < (ulong)(long)nggpvj.olwfrb(783))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(784) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(785);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(786)).ToString(nggpvi.olwfqy(131455)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131529)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep14.Run(seed, licenseKey, product);
        } 
    } 
} 

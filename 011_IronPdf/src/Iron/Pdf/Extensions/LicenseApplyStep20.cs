/*
 * Twentieth apply step. Under the looked-up bound it formats the reduced seed and hashes that
 * string. A short decimal hash text, suffix included, ends the chain; else it goes to
 * LicenseApplyStep21.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep20
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(811);
            if (seed < (ulong)(long)nggpvj.olwfrb(812))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(813) < (ulong)(long)nggpvj.olwfrb(145)) seed ^= (ulong)nggpvj.olwfrb(814);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(210)).ToString(nggpvi.olwfqy(131103)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131108)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep21.Run(seed, licenseKey, product);
        } 
    } 
} 

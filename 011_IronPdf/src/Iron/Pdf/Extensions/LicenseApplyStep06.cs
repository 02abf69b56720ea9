/*
 * Sixth apply step. It reduces the seed, may XOR and length-test it, and returns without applying
 * anything when the text is short. Otherwise it hands off to LicenseApplyStep07.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep06
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(754);
            if (seed < (ulong)(long)nggpvj.olwfrb(755))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(756) < (ulong)(long)nggpvj.olwfrb(8)) seed ^= (ulong)nggpvj.olwfrb(757);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(469)).ToString(nggpvi.olwfqy(131671)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131665)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep07.Run(seed, licenseKey, product);
        } 
    } 
} 

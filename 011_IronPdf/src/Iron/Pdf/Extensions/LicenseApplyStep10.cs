/*
 * Tenth apply step. It reduces the seed, then under the bound may XOR it and test the formatted
 * hash-code length for an early return. Otherwise LicenseApplyStep11 gets the reduced seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep10
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(772);
            if (seed < (ulong)(long)nggpvj.olwfrb(773))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(319) < (ulong)(long)nggpvj.olwfrb(4)) seed ^= (ulong)nggpvj.olwfrb(774);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(11)).ToString(nggpvi.olwfqy(131717)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(131727)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep11.Run(seed, licenseKey, product);
        } 
    } 
} 

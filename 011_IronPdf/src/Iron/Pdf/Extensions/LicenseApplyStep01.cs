/*
 * Starts the apply chain, which ends in nggpsx.bisvpf after LicenseApplyStep26. It reduces the
 * seed by a looked-up modulus and, below a looked-up bound, may XOR it. If a formatted hash-code
 * string is short, it returns early.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseApplyStep01
    {
        internal static void Run(ulong seed, string licenseKey, nggpjt product)
        {
            seed %= (ulong)(long)nggpvj.olwfrb(736);
            if (seed < (ulong)(long)nggpvj.olwfrb(737))
            {
                if (seed % (ulong)(long)nggpvj.olwfrb(738) < (ulong)(long)nggpvj.olwfrb(8)) seed ^= (ulong)nggpvj.olwfrb(739);
                int hashCode = (seed % (ulong)(long)nggpvj.olwfrb(521)).ToString(nggpvi.olwfqy(132037)).GetHashCode();
                if (new string((hashCode.ToString() + nggpvi.olwfqy(132053)).ToArray()).Count() < nggpvj.olwfrb(5)) return;
            }
            LicenseApplyStep02.Run(seed, licenseKey, product);
        } 
    } 
} 

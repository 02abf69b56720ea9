/*
 * Reduces the seed, may XOR it, and hashes a formatted remainder. When the hash-length test
 * passes, the method returns with no result; otherwise it continues into vmgecm.qcyuam.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecl
    {
        internal static void btjsdy(ulong seed, string text, vmgeaj options)
        {
            seed = seed % (ulong)vmgely.dkqlko(623);
            if (seed < (ulong)vmgely.dkqlko(624))
            {
                if (seed % (ulong)vmgely.dkqlko(485) < (ulong)vmgely.dkqlko(2))
                    seed ^= (ulong)vmgely.dkqlko(625);
                int hash = (seed % (ulong)vmgely.dkqlko(626)).ToString(vmgelx.dkqlkl(166303)).GetHashCode();

                // The early return ends the chain here, so vmgecm.qcyuam and the links after it
                // are not called.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166299).Length < vmgely.dkqlko(4)) return;
            }
            vmgecm.qcyuam(seed, text, options);
        }
    }
}

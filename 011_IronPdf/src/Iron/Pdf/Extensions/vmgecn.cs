/*
 * Performs the same void check a third time with its own constants. It returns silently on a short
 * hash text, and otherwise forwards the seed, text and options to vmgeco.ggyrbd.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecn
    {
        internal static void bpncjd(ulong seed, string text, vmgeaj options)
        {
            seed = seed % (ulong)vmgely.dkqlko(632);
            if (seed < (ulong)vmgely.dkqlko(633))
            {
                if (seed % (ulong)vmgely.dkqlko(230) < (ulong)vmgely.dkqlko(68))
                    seed ^= (ulong)vmgely.dkqlko(634);
                int hash = (seed % (ulong)vmgely.dkqlko(635)).ToString(vmgelx.dkqlkl(166237)).GetHashCode();

                // Because the method returns void, passing this test just skips the vmgeco.ggyrbd
                // call below.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166250).Length < vmgely.dkqlko(4)) return;
            }
            vmgeco.ggyrbd(seed, text, options);
        }
    }
}

/*
 * Repeats the void reduce-and-test step with its own constants. A short hash text stops the chain;
 * any other case passes the seed, text and options to vmgecn.bpncjd.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecm
    {
        internal static void qcyuam(ulong seed, string text, vmgeaj options)
        {
            seed = seed % (ulong)vmgely.dkqlko(627);
            if (seed < (ulong)vmgely.dkqlko(628))
            {
                // The remainder by vmgely.dkqlko(629) decides whether the mask from
                // vmgely.dkqlko(630) is applied.
                if (seed % (ulong)vmgely.dkqlko(629) < (ulong)vmgely.dkqlko(32))
                    seed ^= (ulong)vmgely.dkqlko(630);
                int hash = (seed % (ulong)vmgely.dkqlko(631)).ToString(vmgelx.dkqlkl(166335)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166228).Length < vmgely.dkqlko(4)) return;
            }
            vmgecn.bpncjd(seed, text, options);
        }
    }
}

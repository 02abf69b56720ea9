/*
 * Applies the same reduce-then-test step with its own constants. When the hash-length test fails,
 * or the seed is not under the threshold, it delegates to vmgebs.skjdhi, and that call's return
 * value becomes this method's result.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebr
    {
        internal static bool rwwiub(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(546);
            if (seed < (ulong)vmgely.dkqlko(547))
            {
                // The XOR runs only inside the threshold branch, so a seed at or above the
                // threshold is forwarded exactly as the modulo left it.
                if (seed % (ulong)vmgely.dkqlko(548) < (ulong)vmgely.dkqlko(8))
                    seed ^= (ulong)vmgely.dkqlko(549);
                int hash = (seed % (ulong)vmgely.dkqlko(550)).ToString(vmgelx.dkqlkl(167081)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(167093).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(167099), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebs.skjdhi(seed, text, options, out message);
        }
    }
}

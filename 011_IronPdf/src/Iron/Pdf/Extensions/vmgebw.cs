/*
 * Reduces and tests the seed in the same way as the links before it. The early branch returns a
 * seed-formatted message, and the other path forwards to vmgebx.eboncm.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebw
    {
        internal static bool soituj(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(566);
            if (seed < (ulong)vmgely.dkqlko(567))
            {
                // The XOR mask here is vmgely.dkqlko(561), the same index that vmgebu uses for its
                // mask.
                if (seed % (ulong)vmgely.dkqlko(568) < (ulong)vmgely.dkqlko(68))
                    seed ^= (ulong)vmgely.dkqlko(561);
                // Hashing the formatted remainder ties the length test to both the seed and the
                // format pattern.
                int hash = (seed % (ulong)vmgely.dkqlko(312)).ToString(vmgelx.dkqlkl(166878)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166874).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166900), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebx.eboncm(seed, text, options, out message);
        }
    }
}

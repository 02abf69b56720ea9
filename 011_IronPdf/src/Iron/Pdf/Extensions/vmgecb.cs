/*
 * Reduces and optionally XORs the seed, then decides between an early return with a formatted
 * message and a delegation to vmgecc.lyymhw. The result is the same shape as in every other link.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecb
    {
        internal static bool jgqisi(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(588);
            if (seed < (ulong)vmgely.dkqlko(589))
            {
                // Both sides of this comparison come from vmgely.dkqlko, so the condition can only
                // be read through those values.
                if (seed % (ulong)vmgely.dkqlko(590) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(591);
                int hash = (seed % (ulong)vmgely.dkqlko(592)).ToString(vmgelx.dkqlkl(166675)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166706).Length < vmgely.dkqlko(4))
                {
                    // string.Format inserts the seed into the pattern fetched from vmgelx.dkqlkl,
                    // so the message changes when the seed does.
                    message = string.Format(vmgelx.dkqlkl(166592), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgecc.lyymhw(seed, text, options, out message);
        }
    }
}

/*
 * Performs the chain's usual step with its own constants. Here the hashed remainder is taken
 * modulo vmgely.dkqlko(8), and control continues to vmgecd.eibabo when the early branch is not
 * taken.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecc
    {
        internal static bool lyymhw(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(593);
            if (seed < (ulong)vmgely.dkqlko(594))
            {
                if (seed % (ulong)vmgely.dkqlko(322) < (ulong)vmgely.dkqlko(8))
                    seed ^= (ulong)vmgely.dkqlko(595);
                // Since the modulus is vmgely.dkqlko(8), the hashed text can only be one of that
                // many remainders.
                int hash = (seed % (ulong)vmgely.dkqlko(8)).ToString(vmgelx.dkqlkl(166611)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166628).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166637), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // The unchanged text and options reach vmgecd.eibabo together with the updated seed.
            return vmgecd.eibabo(seed, text, options, out message);
        }
    }
}

/*
 * Another link with the same shape. The seed is reduced, possibly XORed and hashed, and then
 * either the early message path returns, or vmgebv.xfcdfm receives the reduced seed with the text
 * and options unchanged.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebu
    {
        internal static bool kvocjj(ulong seed, string text, vmgeaj options, out string message)
        {
            // After this assignment the seed is below the modulus, until the XOR below runs.
            seed = seed % (ulong)vmgely.dkqlko(558);
            if (seed < (ulong)vmgely.dkqlko(559))
            {
                if (seed % (ulong)vmgely.dkqlko(560) < (ulong)vmgely.dkqlko(5))
                    seed ^= (ulong)vmgely.dkqlko(561);
                int hash = (seed % (ulong)vmgely.dkqlko(52)).ToString(vmgelx.dkqlkl(166928)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166940).Length < vmgely.dkqlko(4))
                {
                    // The message depends only on the current seed, not on text or options.
                    message = string.Format(vmgelx.dkqlkl(166946), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebv.xfcdfm(seed, text, options, out message);
        }
    }
}

/*
 * Reduces the seed modulo a value from vmgely.dkqlko, conditionally XORs it, and tests the length
 * of a hash's text. On a short length it sets the message and returns; otherwise the chain moves
 * on to vmgebu.kvocjj.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebt
    {
        internal static bool oobqtm(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(554);
            if (seed < (ulong)vmgely.dkqlko(555))
            {
                if (seed % (ulong)vmgely.dkqlko(412) < (ulong)vmgely.dkqlko(19))
                    seed ^= (ulong)vmgely.dkqlko(556);
                int hash = (seed % (ulong)vmgely.dkqlko(557)).ToString(vmgelx.dkqlkl(167031)).GetHashCode();

                // A hash of 7, for example, counts one character, and the length of the string
                // from vmgelx.dkqlkl is added to that before the comparison.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(167032).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166912), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebu.kvocjj(seed, text, options, out message);
        }
    }
}

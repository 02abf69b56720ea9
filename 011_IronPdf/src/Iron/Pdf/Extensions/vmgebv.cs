/*
 * The test is the same as in the preceding links, with its own set of vmgely.dkqlko constants.
 * When the early branch is not taken, control passes to vmgebw.soituj along with the reduced seed.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebv
    {
        internal static bool xfcdfm(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(562);
            if (seed < (ulong)vmgely.dkqlko(563))
            {
                // The XOR applies when the seed's remainder by one constant falls below another,
                // which flips fixed bits before hashing.
                if (seed % (ulong)vmgely.dkqlko(564) < (ulong)vmgely.dkqlko(32))
                    seed ^= (ulong)vmgely.dkqlko(565);
                int hash = (seed % (ulong)vmgely.dkqlko(295)).ToString(vmgelx.dkqlkl(166973)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166854).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166861), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // Text and options pass through every link untouched; only the seed changes along the
            // way.
            return vmgebw.soituj(seed, text, options, out message);
        }
    }
}

/*
 * Takes the seed on to the next reduce-and-test round. Its early exit returns a message formatted
 * from the seed, and the fallback path calls vmgecb.jgqisi with the same text and options.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgeca
    {
        internal static bool gymwnu(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(583);
            if (seed < (ulong)vmgely.dkqlko(584))
            {
                // The comparison is on the seed's remainder, not on the seed itself, so the XOR
                // condition depends on a second modulus.
                if (seed % (ulong)vmgely.dkqlko(585) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(586);
                int hash = (seed % (ulong)vmgely.dkqlko(587)).ToString(vmgelx.dkqlkl(166768)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166777).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166658), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // The seed passed on may be larger than this link's modulus if the XOR set high bits.
            return vmgecb.jgqisi(seed, text, options, out message);
        }
    }
}

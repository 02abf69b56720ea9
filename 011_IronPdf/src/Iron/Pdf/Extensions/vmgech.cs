/*
 * Continues the chain with another reduce, optional XOR and hash-length test. It either returns a
 * formatted message or hands the seed, text and options to vmgeci.lefjms.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgech
    {
        internal static bool hgsptp(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(612);
            if (seed < (ulong)vmgely.dkqlko(613))
            {
                // The bits of vmgely.dkqlko(615) are flipped only for seeds whose remainder falls
                // below vmgely.dkqlko(67).
                if (seed % (ulong)vmgely.dkqlko(614) < (ulong)vmgely.dkqlko(67))
                    seed ^= (ulong)vmgely.dkqlko(615);
                // The formatted remainder's hash changes whenever the pattern or the remainder
                // changes.
                int hash = (seed % (ulong)vmgely.dkqlko(616)).ToString(vmgelx.dkqlkl(166428)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166437).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166435), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgeci.lefjms(seed, text, options, out message);
        }
    }
}

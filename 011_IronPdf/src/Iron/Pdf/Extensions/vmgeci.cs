/*
 * Is the last link of this kind before the step that uses the current time. It reduces and tests
 * the seed, then either returns a formatted message or forwards to vmgecj.yywowl.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgeci
    {
        internal static bool lefjms(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(617);
            if (seed < (ulong)vmgely.dkqlko(618))
            {
                // The mask from vmgely.dkqlko(620) applies only inside the threshold branch and
                // only when the remainder is below vmgely.dkqlko(92).
                if (seed % (ulong)vmgely.dkqlko(619) < (ulong)vmgely.dkqlko(92))
                    seed ^= (ulong)vmgely.dkqlko(620);
                int hash = (seed % (ulong)vmgely.dkqlko(621)).ToString(vmgelx.dkqlkl(166460)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166456).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166351), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // vmgecj.yywowl receives the seed in whatever state this method left it.
            return vmgecj.yywowl(seed, text, options, out message);
        }
    }
}

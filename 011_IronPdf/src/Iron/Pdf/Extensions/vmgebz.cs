/*
 * The same checking step, with its own moduli, threshold and mask. A short enough hash text ends
 * the chain here with a message built from the seed; otherwise vmgeca.gymwnu takes over.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebz
    {
        internal static bool bsbqsm(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(578);
            // The threshold test uses the freshly reduced seed, so only seeds whose remainder is
            // below the threshold reach the hashing.
            if (seed < (ulong)vmgely.dkqlko(579))
            {
                if (seed % (ulong)vmgely.dkqlko(580) < (ulong)vmgely.dkqlko(19))
                    seed ^= (ulong)vmgely.dkqlko(581);
                int hash = (seed % (ulong)vmgely.dkqlko(582)).ToString(vmgelx.dkqlkl(166748)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166744).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166759), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // The out message comes from this call when the early branch is skipped.
            return vmgeca.gymwnu(seed, text, options, out message);
        }
    }
}

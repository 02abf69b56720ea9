/*
 * Reduces the seed, may XOR it, and hashes a formatted remainder. A short hash text returns a
 * message from here; any other case forwards the call to vmgece.erpmgr.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgecd
    {
        internal static bool eibabo(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(596);
            if (seed < (ulong)vmgely.dkqlko(597))
            {
                // If the remainder is not below the bound, the seed is left as the modulo produced
                // it.
                if (seed % (ulong)vmgely.dkqlko(598) < (ulong)vmgely.dkqlko(10))
                    seed ^= (ulong)vmgely.dkqlko(599);
                int hash = (seed % (ulong)vmgely.dkqlko(600)).ToString(vmgelx.dkqlkl(166533)).GetHashCode();

                // The fixed string's length is added to the digit count of the hash, which raises
                // the total the bound has to exceed.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(166529).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(166544), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgece.erpmgr(seed, text, options, out message);
        }
    }
}

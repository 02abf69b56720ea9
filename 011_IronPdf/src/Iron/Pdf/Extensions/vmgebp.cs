/*
 * Reduces the seed modulo a value from vmgely.dkqlko and may XOR it. It then either stops with a
 * message built from the seed, or passes the reduced seed, text and options on to vmgebq.cgqlvh.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebp
    {
        internal static bool wggfdz(ulong seed, string text, vmgeaj options, out string message)
        {
            // Each divisor here comes from vmgely.dkqlko, so a zero result would throw
            // DivideByZeroException before any branch runs.
            seed = seed % (ulong)vmgely.dkqlko(537);
            if (seed < (ulong)vmgely.dkqlko(538))
            {
                if (seed % (ulong)vmgely.dkqlko(539) < (ulong)vmgely.dkqlko(19))
                    seed ^= (ulong)vmgely.dkqlko(540);
                int hash = (seed % (ulong)vmgely.dkqlko(541)).ToString(vmgelx.dkqlkl(167139)).GetHashCode();

                // Counts the characters of the hash's decimal text, a minus sign included, so a
                // hash of -4821 counts five.
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(167151).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(167165), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebq.cgqlvh(seed, text, options, out message);
        }
    }
}

/*
 * Reduces the seed with its own modulus and threshold from vmgely.dkqlko, and XORs it when the
 * secondary remainder is small. It ends early with a seed-formatted message, or else forwards to
 * vmgebr.rwwiub.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebq
    {
        internal static bool cgqlvh(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(542);
            if (seed < (ulong)vmgely.dkqlko(543))
            {
                if (seed % (ulong)vmgely.dkqlko(544) < (ulong)vmgely.dkqlko(19))
                    seed ^= (ulong)vmgely.dkqlko(545);
                // The remainder is formatted with a pattern from vmgelx.dkqlkl, and a pattern the
                // format rules reject would throw FormatException.
                int hash = (seed % (ulong)vmgely.dkqlko(10)).ToString(vmgelx.dkqlkl(167048)).GetHashCode();

                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(167057).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(167064), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            // The forwarded seed is the reduced and possibly XORed value, not the caller's
            // original.
            return vmgebr.rwwiub(seed, text, options, out message);
        }
    }
}

/*
 * Takes the seed from vmgebr, reduces and tests it as the other links do, and either returns early
 * with a formatted message or passes everything to vmgebt.oobqtm.
 */
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class vmgebs
    {
        internal static bool skjdhi(ulong seed, string text, vmgeaj options, out string message)
        {
            seed = seed % (ulong)vmgely.dkqlko(551);
            if (seed < (ulong)vmgely.dkqlko(552))
            {
                if (seed % (ulong)vmgely.dkqlko(402) < (ulong)vmgely.dkqlko(68))
                    seed ^= (ulong)vmgely.dkqlko(553);
                // Only the remainder's formatted text feeds GetHashCode, so seeds with equal
                // remainders give the same hash within one process.
                int hash = (seed % (ulong)vmgely.dkqlko(93)).ToString(vmgelx.dkqlkl(166997)).GetHashCode();

                // The sum adds a fixed string's length to the digit count, and the branch is taken
                // only when that sum stays below vmgely.dkqlko(4).
                if (hash.ToString().ToArray().Count() + vmgelx.dkqlkl(167006).Length < vmgely.dkqlko(4))
                {
                    message = string.Format(vmgelx.dkqlkl(167013), seed);
                    message.Substring(vmgely.dkqlko(1), message.Length - vmgely.dkqlko(0));

                    return vmgely.dkqlko(1) != 0;
                }
            }
            return vmgebt.oobqtm(seed, text, options, out message);
        }
    }
}

/*
 * Eleventh check step, which reduces the seed once more before passing it to step twelve.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep11
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(952);
            if (seed < (ulong)ufuwmh.hllvbl(953))
            {
                if (seed % (ulong)ufuwmh.hllvbl(333) < (ulong)ufuwmh.hllvbl(103)) seed ^= (ulong)ufuwmh.hllvbl(954);
                int hash = (seed % (ulong)ufuwmh.hllvbl(955)).ToString(ufuwmg.hllvbi(136564)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136557)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    // The seed is put into an hllvbi format string, and the boolean returned with
                    // it comes from hllvbl rather than from a literal, so changing either means
                    // changing those sources.
                    message = string.Format(ufuwmg.hllvbi(136548), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep12.Check(seed, licenseKey, context, out message);
        }
    }
}

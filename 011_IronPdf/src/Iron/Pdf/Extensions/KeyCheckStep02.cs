/*
 * Second link of the check chain, shaped like the first but with its own hllvbl values; it runs
 * only when step one falls through, and it passes on to step three.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep02
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(915);
            if (seed < (ulong)ufuwmh.hllvbl(916))
            {
                if (seed % (ulong)ufuwmh.hllvbl(281) < (ulong)ufuwmh.hllvbl(2)) seed ^= (ulong)ufuwmh.hllvbl(917);
                // string.GetHashCode on .NET Core can differ between processes, so whether the
                // early exit below fires for a given seed need not repeat across runs.
                int hash = (seed % (ulong)ufuwmh.hllvbl(831)).ToString(ufuwmg.hllvbi(137163)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(137152)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(137147), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep03.Check(seed, licenseKey, context, out message);
        }
    }
}

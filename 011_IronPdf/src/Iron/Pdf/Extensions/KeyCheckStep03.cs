/*
 * Third check in the chain: it reduces the seed, may exit with a message, and otherwise forwards
 * the seed to step four.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep03
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(102);
            if (seed < (ulong)ufuwmh.hllvbl(918))
            {
                if (seed % (ulong)ufuwmh.hllvbl(52) < (ulong)ufuwmh.hllvbl(10)) seed ^= (ulong)ufuwmh.hllvbl(919);
                int hash = (seed % (ulong)ufuwmh.hllvbl(920)).ToString(ufuwmg.hllvbi(137129)).GetHashCode();
                // An int prints as 1 to 11 characters (-2147483648 is 11), so this compares that
                // length plus the suffix's length against the hllvbl threshold.
                if ((hash.ToString() + ufuwmg.hllvbi(137125)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(137117), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep04.Check(seed, licenseKey, context, out message);
        }
    }
}

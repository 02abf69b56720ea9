/*
 * Tenth check step; a fall-through here sends the seed into step eleven.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep10
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(947);
            if (seed < (ulong)ufuwmh.hllvbl(948))
            {
                // The XOR decision depends only on the seed modulo this divisor, so seeds with
                // equal remainders are treated alike here, and the result feeds the hash string
                // below.
                if (seed % (ulong)ufuwmh.hllvbl(949) < (ulong)ufuwmh.hllvbl(2)) seed ^= (ulong)ufuwmh.hllvbl(950);
                int hash = (seed % (ulong)ufuwmh.hllvbl(951)).ToString(ufuwmg.hllvbi(136342)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136335)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136326), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep11.Check(seed, licenseKey, context, out message);
        }
    }
}

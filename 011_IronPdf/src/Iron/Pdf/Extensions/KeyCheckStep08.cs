/*
 * Eighth check step; its early return sets message from the seed, and otherwise step nine fills
 * the same out message.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep08
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(939);
            // Only seeds below this bound can end the chain here; larger reduced seeds go to step
            // nine without the XOR.
            if (seed < (ulong)ufuwmh.hllvbl(940))
            {
                if (seed % (ulong)ufuwmh.hllvbl(709) < (ulong)ufuwmh.hllvbl(7)) seed ^= (ulong)ufuwmh.hllvbl(941);
                int hash = (seed % (ulong)ufuwmh.hllvbl(942)).ToString(ufuwmg.hllvbi(136414)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136402)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136405), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep09.Check(seed, licenseKey, context, out message);
        }
    }
}

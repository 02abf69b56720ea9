/*
 * Sixth check step, with the same pattern of modulo, optional XOR, hash-length test and hand-off,
 * here to step seven.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep06
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(929);
            if (seed < (ulong)ufuwmh.hllvbl(930))
            {
                if (seed % (ulong)ufuwmh.hllvbl(931) < (ulong)ufuwmh.hllvbl(8)) seed ^= (ulong)ufuwmh.hllvbl(932);
                // The seed is reduced by another modulus, formatted with an hllvbi string and
                // hashed; only the decimal length of the hash is used below.
                int hash = (seed % (ulong)ufuwmh.hllvbl(933)).ToString(ufuwmg.hllvbi(136227)).GetHashCode();
                if ((hash.ToString() + ufuwmg.hllvbi(136216)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136211), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep07.Check(seed, licenseKey, context, out message);
        }
    }
}

/*
 * Forms one link of a forwarding chain. The seed handed to easiey.fraudg is the value after this
 * method's modulo and optional XOR, so changing either constant here changes the input of every
 * later step.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class easiex
    {
        internal static void rydogx(ulong seed, string licenseKey, eashxs product)
        {
            seed %= (ulong)easilm.ncmkjp(1147);
            if (seed < (ulong)easilm.ncmkjp(1148))
            {
                if (seed % (ulong)easilm.ncmkjp(1149) < (ulong)easilm.ncmkjp(69))
                {
                    // The XOR runs only after both range tests, so it changes the seed that easiey
                    // receives but not the tests already made on it.
                    seed ^= (ulong)easilm.ncmkjp(1150);
                }
                int hashCode = (seed % (ulong)easilm.ncmkjp(193)).ToString(easill.ncmkjm(157373)).GetHashCode();
                if ((hashCode.ToString() + easill.ncmkjm(157363)).ToArray().Count() < easilm.ncmkjp(5)) return;
            }
            easiey.fraudg(seed, licenseKey, product);
        }
    }
}

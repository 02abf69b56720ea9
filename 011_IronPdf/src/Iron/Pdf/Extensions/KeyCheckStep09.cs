/*
 * Ninth check step, built like its neighbours and forwarding to step ten.
 */
using System;
using System.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class KeyCheckStep09
    {
        internal static bool Check(ulong seed, string licenseKey, ufuwap context, out string message)
        {
            seed %= (ulong)ufuwmh.hllvbl(943);
            if (seed < (ulong)ufuwmh.hllvbl(944))
            {
                if (seed % (ulong)ufuwmh.hllvbl(945) < (ulong)ufuwmh.hllvbl(5)) seed ^= (ulong)ufuwmh.hllvbl(946);
                int hash = (seed % (ulong)ufuwmh.hllvbl(352)).ToString(ufuwmg.hllvbi(136378)).GetHashCode();
                // For a hash of 42 the printed form is two characters, so the test passes when two
                // plus the suffix length is below the threshold.
                if ((hash.ToString() + ufuwmg.hllvbi(136369)).ToArray().Count() < ufuwmh.hllvbl(4))
                {
                    message = string.Format(ufuwmg.hllvbi(136360), seed);
                    message.Substring(ufuwmh.hllvbl(1), message.Length - ufuwmh.hllvbl(0));
                    return ufuwmh.hllvbl(1) != 0;
                }
            }
            return KeyCheckStep10.Check(seed, licenseKey, context, out message);
        }
    }
}

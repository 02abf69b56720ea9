/*
 * Twelfth key-chain stage: the seed is narrowed and possibly XORed, its formatted remainder is
 * hashed, and the stage either stops with a seed message or continues with LicenseKeyStep13.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep12
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(914);
            // Only reduced seeds below this value reach the hash test; larger ones go straight to
            // the next stage.
            if (seed < (ulong)(long)rhrvkg.pukxbg(915))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(310) < (ulong)(long)rhrvkg.pukxbg(67)) seed = seed ^ (ulong)rhrvkg.pukxbg(916);
                // On .NET Core string hashing can be randomized per process, so whether this path
                // returns early can differ from run to run.
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(917)).ToString(rhrvkf.pukxbd(164989)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165012))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165010), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep13.Check(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Fifth key-chain stage. It runs the same reduce, XOR and hash steps with its own rhrvkg
 * constants, and then either returns with a seed-based message or passes control to
 * LicenseKeyStep06.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep05
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(884);
            // Only seeds below this bound reach the hash test; all other seeds go straight to the
            // next stage.
            if (seed < (ulong)(long)rhrvkg.pukxbg(885))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(360) < (ulong)(long)rhrvkg.pukxbg(5)) seed = seed ^ (ulong)rhrvkg.pukxbg(886);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(303)).ToString(rhrvkf.pukxbd(165619)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165642))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    // string.Format embeds the XORed seed, so the message reflects the value after
                    // this stage's changes.
                    message = string.Format(rhrvkf.pukxbd(165649), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep06.Check(seed, licenseKey, product, out message);
        }
    }
}

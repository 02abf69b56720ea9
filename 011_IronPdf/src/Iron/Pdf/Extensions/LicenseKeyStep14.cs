/*
 * Final key-chain stage: after the usual reduce, XOR and hash-length test it either returns early
 * or passes the seed, key, product and out message to rhrvej.pejwyc.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep14
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            seed %= (ulong)(long)rhrvkg.pukxbg(921);
            if (seed < (ulong)(long)rhrvkg.pukxbg(922))
            {
                // This is the last point where the seed is altered before the external check
                // receives it.
                if (seed % (ulong)(long)rhrvkg.pukxbg(923) < (ulong)(long)rhrvkg.pukxbg(4)) seed = seed ^ (ulong)rhrvkg.pukxbg(924);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(925)).ToString(rhrvkf.pukxbd(165101)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165115))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    message = string.Format(rhrvkf.pukxbd(165122), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            // This is the only place in the key chain where the key and product are passed to a
            // call that does more than forward them; any exception it throws is wrapped by
            // LicenseKeyCheck.
            return rhrvej.pejwyc(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Third key-chain stage. The reduced seed may be XORed, and its formatted remainder is hashed; a
 * short hash ends validation with a fixed result, and otherwise LicenseKeyStep04 continues the
 * chain.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;

namespace Iron.Pdf.Extensions
{
    internal static class LicenseKeyStep03
    {
        internal static bool Check(ulong seed, string licenseKey, rhruzb product, out string message)
        {
            // A zero divisor here throws DivideByZeroException, which LicenseKeyCheck turns into a
            // LicensingException.
            seed %= (ulong)(long)rhrvkg.pukxbg(84);
            if (seed < (ulong)(long)rhrvkg.pukxbg(876))
            {
                if (seed % (ulong)(long)rhrvkg.pukxbg(111) < (ulong)(long)rhrvkg.pukxbg(10)) seed = seed ^ (ulong)rhrvkg.pukxbg(877);
                int hash = (seed % (ulong)(long)rhrvkg.pukxbg(878)).ToString(rhrvkf.pukxbd(165511)).GetHashCode();
                if (((string)(hash + rhrvkf.pukxbd(165534))).ToArray().Count() < rhrvkg.pukxbg(4))
                {
                    // The message is filled in only on this early path; if the chain continues,
                    // the callee must assign the out value.
                    message = string.Format(rhrvkf.pukxbd(165542), seed);
                    message.Substring(rhrvkg.pukxbg(1), message.Length - rhrvkg.pukxbg(0));
                    return rhrvkg.pukxbg(1) != 0;
                }
            }
            return LicenseKeyStep04.Check(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Third step of the void seed chain, with its own divisors and limits. It either ends the call or
 * passes the reduced seed on to lsqwod.xpdfmb.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoc
    {
        internal static void enxndz(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(827));

            if (seed < ((ulong)lsqwxx.tlaolf(828)))
            {
                // The XOR is applied only inside this branch. If the call goes on, the XORed value
                // is the seed handed to the next step.
                if (seed % ((ulong)lsqwxx.tlaolf(829)) < ((ulong)lsqwxx.tlaolf(37)))
                    seed ^= (ulong)lsqwxx.tlaolf(830);

                int hash = (seed % ((ulong)lsqwxx.tlaolf(348))).ToString(lsqwxw.tlaolc(118715)).GetHashCode();
                if ((hash.ToString() + (lsqwxw.tlaolc(118658))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return;
            }

            lsqwod.xpdfmb(seed,
                licenseKey,
                context);
        }
    }
}

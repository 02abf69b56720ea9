/*
 * Third bool step. It reduces the seed, may return the shared early-exit value, and otherwise
 * returns the answer of lsqwok.ywjcdn.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoj
    {
        internal static bool gwjbpw(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(846));

            if ((decimal)seed < (lsqwxx.tlaolf(160)))
            {
                // If the XOR is applied, its result is the value that both the digits check and
                // lsqwok.ywjcdn receive.
                if (seed % ((ulong)lsqwxx.tlaolf(117)) < ((ulong)lsqwxx.tlaolf(102)))
                    seed ^= (ulong)lsqwxx.tlaolf(847);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(848))).ToString(lsqwxw.tlaolc(116917));
                if ((digits + (lsqwxw.tlaolc(116866))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwok.ywjcdn(seed,
                licenseKey,
                context);
        }
    }
}

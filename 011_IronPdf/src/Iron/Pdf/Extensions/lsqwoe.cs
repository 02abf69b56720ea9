/*
 * Last of the five reducing steps. It applies the same modulo, XOR and length check as the earlier
 * steps, then passes the seed to lsqwof.ypajys, which does not reduce it further.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoe
    {
        internal static void gnlvph(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(835));

            // When the reduced seed is at or above this limit, both the XOR and the length check
            // are skipped, so the call always continues.
            if (seed < ((ulong)lsqwxx.tlaolf(836)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(837)) < ((ulong)lsqwxx.tlaolf(40)))
                    seed ^= (ulong)lsqwxx.tlaolf(838);

                int hash = (seed % ((ulong)lsqwxx.tlaolf(289))).ToString(lsqwxw.tlaolc(118597)).GetHashCode();
                if ((hash.ToString() + (lsqwxw.tlaolc(118562))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return;
            }

            lsqwof.ypajys(seed,
                licenseKey,
                context);
        }
    }
}

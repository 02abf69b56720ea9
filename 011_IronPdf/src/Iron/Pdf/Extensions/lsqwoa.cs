/*
 * Reduces the seed and, unless the check below returns early, passes the reduced seed, license key
 * and context to lsqwob.abmiyh. Five steps of this kind run in turn and lead to lsqwof.ypajys.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoa
    {
        internal static void gsghqb(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(817));

            if (seed < ((ulong)lsqwxx.tlaolf(818)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(819)) < ((ulong)lsqwxx.tlaolf(37)))
                    seed ^= (ulong)lsqwxx.tlaolf(820);

                int hash = (seed % ((ulong)lsqwxx.tlaolf(821))).ToString(lsqwxw.tlaolc(118769)).GetHashCode();
                // ToCharArray().ToArray().Count() is just the combined length of both strings. The
                // text of an int is 1 to 11 characters long, so whether the call stops here
                // depends only on that length.
                if ((hash.ToString() + (lsqwxw.tlaolc(118741))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return;
            }

            lsqwob.abmiyh(seed,
                licenseKey,
                context);
        }
    }
}

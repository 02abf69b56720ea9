/*
 * First step of the bool seed chain. It reduces the seed and may return early with a value taken
 * from the table. Otherwise it returns whatever lsqwoi.dfsilb gives for the reduced seed.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwoh
    {
        internal static bool iuswyp(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(840));

            if ((decimal)seed < (lsqwxx.tlaolf(118)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(398)) < ((ulong)lsqwxx.tlaolf(121)))
                    seed ^= (ulong)lsqwxx.tlaolf(841);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(842))).ToString(lsqwxw.tlaolc(116970));
                if ((digits + (lsqwxw.tlaolc(116935))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwoi.dfsilb(seed,
                licenseKey,
                context);
        }
    }
}

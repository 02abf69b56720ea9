/*
 * Fourth bool step. It follows the same reduce-then-check pattern and forwards the reduced seed,
 * key and context to lsqwol.wmdsav.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwok
    {
        internal static bool ywjcdn(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(849));

            if ((decimal)seed < (lsqwxx.tlaolf(166)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(249)) < ((ulong)lsqwxx.tlaolf(259)))
                    seed ^= (ulong)lsqwxx.tlaolf(850);

                // digits is used only for its length below. It is the remainder by a further
                // divisor, written in the format that lsqwxw.tlaolc returns.
                string digits = (seed % ((ulong)lsqwxx.tlaolf(851))).ToString(lsqwxw.tlaolc(116893));
                if ((digits + (lsqwxw.tlaolc(116849))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwol.wmdsav(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Thirteenth bool step. It either returns the shared early value or passes the reduced seed, key
 * and context to lsqwou.hrefyo.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwot
    {
        internal static bool rtrcme(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(876));

            if ((decimal)seed < (lsqwxx.tlaolf(127)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(245)) < ((ulong)lsqwxx.tlaolf(68)))
                    seed ^= (ulong)lsqwxx.tlaolf(877);

                // A format string that ulong.ToString cannot parse would throw FormatException.
                // Through lsqwog.pfemmr, that exception becomes a LicensingException.
                string digits = (seed % ((ulong)lsqwxx.tlaolf(878))).ToString(lsqwxw.tlaolc(117475));
                if ((digits + (lsqwxw.tlaolc(117470))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwou.hrefyo(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Eleventh bool step. It narrows the seed, may stop early, and otherwise returns whatever
 * lsqwos.tegmgc returns.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwor
    {
        internal static bool tebtiy(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(870));

            if ((decimal)seed < (lsqwxx.tlaolf(101)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(337)) < ((ulong)lsqwxx.tlaolf(134)))
                    seed ^= (ulong)lsqwxx.tlaolf(871);

                // ToString(format) uses the current culture, so the digits text, and with it the
                // length tested below, can depend on culture settings.
                string digits = (seed % ((ulong)lsqwxx.tlaolf(872))).ToString(lsqwxw.tlaolc(117071));
                if ((digits + (lsqwxw.tlaolc(117078))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwos.tegmgc(seed,
                licenseKey,
                context);
        }
    }
}

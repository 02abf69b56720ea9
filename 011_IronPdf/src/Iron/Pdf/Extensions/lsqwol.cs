/*
 * Fifth bool step. It narrows the seed, may stop with the shared early value, and otherwise hands
 * on to lsqwom.skrvvz.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwol
    {
        internal static bool wmdsav(ulong seed, string licenseKey, lsqwkm context)
        {
            // A zero divisor would throw DivideByZeroException. When this step is reached through
            // lsqwog.pfemmr, that exception is raised as a LicensingException.
            seed = seed % ((ulong)lsqwxx.tlaolf(852));

            if ((decimal)seed < (lsqwxx.tlaolf(45)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(153)) < ((ulong)lsqwxx.tlaolf(287)))
                    seed ^= (ulong)lsqwxx.tlaolf(853);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(854))).ToString(lsqwxw.tlaolc(116823));
                if ((digits + (lsqwxw.tlaolc(116772))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            return lsqwom.skrvvz(seed,
                licenseKey,
                context);
        }
    }
}

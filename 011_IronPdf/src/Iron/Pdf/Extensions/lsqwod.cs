/*
 * Fourth step of the void seed chain. It narrows the seed by modulo, runs the early-exit check and
 * otherwise forwards to lsqwoe.gnlvph.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwod
    {
        internal static void xpdfmb(ulong seed, string licenseKey, lsqwkm context)
        {
            // The remainder is always below the divisor. A divisor of zero would throw
            // DivideByZeroException out of this call.
            seed = seed % ((ulong)lsqwxx.tlaolf(831));

            if (seed < ((ulong)lsqwxx.tlaolf(832)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(833)) < ((ulong)lsqwxx.tlaolf(5)))
                    seed ^= (ulong)lsqwxx.tlaolf(834);

                int hash = (seed % ((ulong)lsqwxx.tlaolf(763))).ToString(lsqwxw.tlaolc(118680)).GetHashCode();
                if ((hash.ToString() + (lsqwxw.tlaolc(118639))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return;
            }

            lsqwoe.gnlvph(seed,
                licenseKey,
                context);
        }
    }
}

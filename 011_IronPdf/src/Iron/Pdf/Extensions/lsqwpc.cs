/*
 * Twenty-second bool step. It reduces the seed, may return the shared early value, and otherwise
 * returns the result of lsqwpd.iinjuh.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using System.Text.Json;

namespace Iron.Pdf.Extensions
{
    internal static class lsqwpc
    {
        internal static bool bsrwxj(ulong seed, string licenseKey, lsqwkm context)
        {
            seed = seed % ((ulong)lsqwxx.tlaolf(903));

            if ((decimal)seed < (lsqwxx.tlaolf(111)))
            {
                if (seed % ((ulong)lsqwxx.tlaolf(106)) < ((ulong)lsqwxx.tlaolf(213)))
                    seed ^= (ulong)lsqwxx.tlaolf(904);

                string digits = (seed % ((ulong)lsqwxx.tlaolf(905))).ToString(lsqwxw.tlaolc(117582));
                if ((digits + (lsqwxw.tlaolc(117578))).ToCharArray().ToArray().Count() < (lsqwxx.tlaolf(5)))
                    return lsqwxx.tlaolf(1) != 0;
            }

            // The key and context reach lsqwpd.iinjuh unchanged from lsqwog.pfemmr. Only the seed
            // is changed along the way.
            return lsqwpd.iinjuh(seed,
                licenseKey,
                context);
        }
    }
}

/*
 * Tenth link: reduces the seed by entry 1218, may return early from the length test, and otherwise
 * passes everything to CheckStep11.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep10
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1218);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(71)))
            {
                if (seed % (ulong)NumberTable.hvjunw(170) < (ulong)NumberTable.hvjunw(157))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1219);
                string digits = (seed % (ulong)NumberTable.hvjunw(1220)).ToString(StringTable.hvjunt(102114));
                // The suffix is appended before counting, so its length shifts the threshold; a
                // three-character number plus a two-character suffix counts five.
                if ((digits + StringTable.hvjunt(102135)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep11.Run(seed, key, product);
        }
    }
}

/*
 * Fourth link of the chain: reduces the seed by entry 1200 and either returns a table-derived
 * result or forwards to CheckStep05.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep04
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1200);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(14)))
            {
                if (seed % (ulong)NumberTable.hvjunw(350) < (ulong)NumberTable.hvjunw(121))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1201);
                string digits = (seed % (ulong)NumberTable.hvjunw(1202)).ToString(StringTable.hvjunt(102316));
                // The early result is whether table entry 1 is nonzero; returning here skips every
                // later step, including the final call after CheckStep19.
                if ((digits + StringTable.hvjunt(102312)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep05.Run(seed, key, product);
        }
    }
}

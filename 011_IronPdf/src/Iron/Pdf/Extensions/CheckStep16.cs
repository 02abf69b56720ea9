/*
 * Sixteenth link: reduces by entry 1236, may return a table-derived result, and otherwise forwards
 * to CheckStep17.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep16
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1236);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(127)))
            {
                if (seed % (ulong)NumberTable.hvjunw(167) < (ulong)NumberTable.hvjunw(115))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1237);
                string digits = (seed % (ulong)NumberTable.hvjunw(1238)).ToString(StringTable.hvjunt(101931));
                // Count() enumerates the array built by ToArray, so the test copies the string's
                // characters but still measures only its length.
                if ((digits + StringTable.hvjunt(101927)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep17.Run(seed, key, product);
        }
    }
}

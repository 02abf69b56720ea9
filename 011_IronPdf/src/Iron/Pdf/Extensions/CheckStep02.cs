/*
 * Second link: applies the same reduce, optional XOR, format and length test as CheckStep01 with
 * its own table entries, then forwards to CheckStep03.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep02
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1194);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(95)))
            {
                if (seed % (ulong)NumberTable.hvjunw(154) < (ulong)NumberTable.hvjunw(269))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1195);
                string digits = (seed % (ulong)NumberTable.hvjunw(1196)).ToString(StringTable.hvjunt(102346));
                // ToArray().Count() is just the string length; for example a two-character
                // remainder plus a one-character suffix counts as three.
                if ((digits + StringTable.hvjunt(102383)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep03.Run(seed, key, product);
        }
    }
}

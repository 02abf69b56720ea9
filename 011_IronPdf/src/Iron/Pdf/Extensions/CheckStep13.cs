/*
 * Thirteenth link: same reduce, optional XOR, format and count steps with entries 1227 to 1229,
 * then CheckStep14.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep13
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1227);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(136)))
            {
                if (seed % (ulong)NumberTable.hvjunw(77) < (ulong)NumberTable.hvjunw(172))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1228);
                // Only the remainder of the seed is formatted; the seed itself, possibly XORed, is
                // what moves on to the next step.
                string digits = (seed % (ulong)NumberTable.hvjunw(1229)).ToString(StringTable.hvjunt(101962));
                if ((digits + StringTable.hvjunt(101983)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep14.Run(seed, key, product);
        }
    }
}

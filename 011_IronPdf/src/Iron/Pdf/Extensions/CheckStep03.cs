/*
 * Third link: narrows the seed with entry 1197, may finish early, and otherwise continues to
 * CheckStep04 with the seed as this step leaves it.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep03
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1197);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(105)))
            {
                // The XOR only runs when this inner remainder is small enough; otherwise the seed
                // keeps its reduced value from the modulo above.
                if (seed % (ulong)NumberTable.hvjunw(207) < (ulong)(long)NumberTable.hvjunw(192))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1198);
                string digits = (seed % (ulong)NumberTable.hvjunw(1199)).ToString(StringTable.hvjunt(102396));
                if ((digits + StringTable.hvjunt(102392)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep04.Run(seed, key, product);
        }
    }
}

/*
 * Fourteenth link: narrows the seed with entry 1230 and continues to CheckStep15 unless the length
 * test ends the chain first.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep14
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1230);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(79)))
            {
                // If this inner test fails, no XOR happens and the seed stays the plain remainder
                // from entry 1230.
                if (seed % (ulong)NumberTable.hvjunw(33) < (ulong)NumberTable.hvjunw(55))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1231);
                string digits = (seed % (ulong)NumberTable.hvjunw(1232)).ToString(StringTable.hvjunt(101996));
                if ((digits + StringTable.hvjunt(101986)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep15.Run(seed, key, product);
        }
    }
}

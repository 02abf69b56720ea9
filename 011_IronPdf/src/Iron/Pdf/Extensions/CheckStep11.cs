/*
 * Eleventh link: shared pattern with entries 1221 to 1223, continuing to CheckStep12 when the
 * length test does not return first.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep11
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1221);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(24)))
            {
                // The threshold goes through long before ulong, as in CheckStep03; when the test
                // passes, the XOR with entry 1222 replaces the seed for this step and every later
                // one.
                if (seed % (ulong)NumberTable.hvjunw(141) < (ulong)(long)NumberTable.hvjunw(188))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1222);
                string digits = (seed % (ulong)NumberTable.hvjunw(1223)).ToString(StringTable.hvjunt(102021));
                if ((digits + StringTable.hvjunt(102042)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep12.Run(seed, key, product);
        }
    }
}

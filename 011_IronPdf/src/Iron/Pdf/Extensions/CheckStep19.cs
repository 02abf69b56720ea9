/*
 * Last link of the check chain: applies the shared reduce-and-test pattern with entries 1245 to
 * 1247, then hands off to lqkcsy.oxlkbz.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep19
    {
        internal static bool Run(ulong seed, string key,
                    IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1245);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(101)))
            {
                if (seed % (ulong)NumberTable.hvjunw(147) < (ulong)NumberTable.hvjunw(172))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1246);
                string digits = (seed % (ulong)NumberTable.hvjunw(1247)).ToString(StringTable.hvjunt(101775));
                if ((digits + StringTable.hvjunt(101766)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            // The value returned here becomes the result of every earlier step and of
            // LicenseCheck.Validate, since each step returns its successor's result unchanged.
            return lqkcsy.oxlkbz(seed, key, product);
        }
    }
}

/*
 * Opens the validation chain entered from LicenseCheck.Validate: reduces the seed, may stop with a
 * fixed result, and otherwise passes the reduced seed, key and product to CheckStep02.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep01
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1191);
            // Casting a ulong to decimal is exact, so this is a plain numeric threshold test on
            // the reduced seed.
            if ((decimal)seed < new decimal(NumberTable.hvjunw(50)))
            {
                if (seed % (ulong)NumberTable.hvjunw(86) < (ulong)NumberTable.hvjunw(174))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1192);
                string digits = (seed % (ulong)NumberTable.hvjunw(1193)).ToString(StringTable.hvjunt(100385));
                if ((digits + StringTable.hvjunt(100413)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep02.Run(seed, key, product);
        }
    }
}

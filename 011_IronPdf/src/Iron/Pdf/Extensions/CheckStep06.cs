/*
 * Sixth link: reduces by entry 1206, may XOR with entry 1207, tests a formatted remainder's
 * length, and otherwise calls CheckStep07.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep06
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            // Like any exception in the chain, a DivideByZeroException from a zero divisor here
            // would propagate up to the catch in LicenseCheck.Validate.
            seed = seed % (ulong)NumberTable.hvjunw(1206);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(126)))
            {
                if (seed % (ulong)NumberTable.hvjunw(184) < (ulong)NumberTable.hvjunw(49))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1207);
                string digits = (seed % (ulong)NumberTable.hvjunw(1208)).ToString(StringTable.hvjunt(102249));
                if ((digits + StringTable.hvjunt(102261)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep07.Run(seed, key, product);
        }
    }
}

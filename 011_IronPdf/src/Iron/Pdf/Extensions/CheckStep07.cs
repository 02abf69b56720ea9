/*
 * Seventh link: the shared reduce-and-test pattern with entries 1209 to 1211, then on to
 * CheckStep08.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep07
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1209);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(147)))
            {
                if (seed % (ulong)NumberTable.hvjunw(190) < (ulong)NumberTable.hvjunw(166))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1210);
                // ulong.ToString takes the table string as a .NET numeric format; a format it
                // cannot parse throws FormatException, which Validate wraps in a
                // LicensingException.
                string digits = (seed % (ulong)NumberTable.hvjunw(1211)).ToString(StringTable.hvjunt(102166));
                if ((digits + StringTable.hvjunt(102162)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            return CheckStep08.Run(seed, key, product);
        }
    }
}

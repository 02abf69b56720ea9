/*
 * Fifth link: the same test pattern with entries 1203 to 1205, forwarding to CheckStep06 when it
 * does not stop early.
 */
using StringTable = IronSoftware.lqkcuv;
using NumberTable = IronSoftware.lqkcuw;
using System;
using System.Linq;
namespace Iron.Pdf.Extensions
{
    internal static class CheckStep05
    {
        internal static bool Run(ulong seed, string key, IronSoftware.lqkcjz product)
        {
            seed = seed % (ulong)NumberTable.hvjunw(1203);
            if ((decimal)seed < new decimal(NumberTable.hvjunw(92)))
            {
                if (seed % (ulong)NumberTable.hvjunw(47) < (ulong)NumberTable.hvjunw(170))
                    seed = seed ^ (ulong)NumberTable.hvjunw(1204);
                string digits = (seed % (ulong)NumberTable.hvjunw(1205)).ToString(StringTable.hvjunt(102325));
                if ((digits + StringTable.hvjunt(102235)).ToArray().Count() < NumberTable.hvjunw(5))
                    return NumberTable.hvjunw(1) != 0;
            }

            // The seed handed on is this step's reduced value, so each later modulo works on the
            // previous result and reordering steps changes the outcome.
            return CheckStep06.Run(seed, key, product);
        }
    }
}

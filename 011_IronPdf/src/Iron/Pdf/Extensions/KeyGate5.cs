/*
 * Fifth gate in the key chain, between KeyGate4 and KeyGate6. Its steps match those of the other
 * gates and differ only in the values and strings it looks up.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate5
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(859);
            if (seed < (ulong)mgvrit.dtpexl(860))
            {
                if (seed % (ulong)mgvrit.dtpexl(861) < (ulong)mgvrit.dtpexl(31)) seed ^= (ulong)mgvrit.dtpexl(862);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(863)).ToString(mgvris.dtpexi(111462)).GetHashCode();
                // This gate returns instead of deferring to KeyGate6 only when the joined text has
                // fewer characters than the limit.
                if ((((hashCode.ToString() + mgvris.dtpexi(111260)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111290), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate6.Pass(seed, licenseKey, product, out message);
        }
    }
}

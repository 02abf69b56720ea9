/*
 * Ninth gate in the key chain, reached from KeyGate8. It hands off to KeyGate10 whenever its
 * early-return test does not hold.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate9
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(875);
            if (seed < (ulong)mgvrit.dtpexl(312))
            {
                // The XOR alone never returns; only the count test below can stop the chain, so
                // seeds inside the bound may still fall through.
                if (seed % (ulong)mgvrit.dtpexl(115) < (ulong)mgvrit.dtpexl(5)) seed ^= (ulong)mgvrit.dtpexl(876);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(652)).ToString(mgvris.dtpexi(111225)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111229)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111006), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate10.Pass(seed, licenseKey, product, out message);
        }
    }
}

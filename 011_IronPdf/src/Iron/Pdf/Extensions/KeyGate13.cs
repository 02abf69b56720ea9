/*
 * Thirteenth gate of the key chain. Called by KeyGate12, it either returns its own result with a
 * message or defers the decision to KeyGate14.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate13
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(890);
            // When the reduced seed is not below this bound, the XOR, hash and message steps are
            // all skipped, and the seed goes to KeyGate14 changed only by the modulo above.
            if (seed < (ulong)mgvrit.dtpexl(891))
            {
                if (seed % (ulong)mgvrit.dtpexl(157) < (ulong)mgvrit.dtpexl(5)) seed ^= (ulong)mgvrit.dtpexl(892);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(282)).ToString(mgvris.dtpexi(109993)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(109997)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(109988), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate14.Pass(seed, licenseKey, product, out message);
        }
    }
}

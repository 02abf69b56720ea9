/*
 * Last numbered gate of the key chain. Like the fifteen gates before it, it may end early with a
 * message. Its fallthrough, however, goes to mgvkcn.mqfjmb rather than another KeyGate, so that
 * call decides every key that no gate stopped.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate16
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(901);
            if (seed < (ulong)mgvrit.dtpexl(902))
            {
                if (seed % (ulong)mgvrit.dtpexl(903) < (ulong)mgvrit.dtpexl(7)) seed ^= (ulong)mgvrit.dtpexl(904);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(391)).ToString(mgvris.dtpexi(109896)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(109949)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(109930), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            // The seed forwarded here carries every reduction and any XOR applied by the gates
            // before it, not the starting value from Validate.
            return mgvkcn.mqfjmb(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Second key gate, reached from KeyGate1. It narrows the seed with its own divisor and may return
 * a result with a message; otherwise it forwards to KeyGate3.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate2
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(846);
            if (seed < (ulong)mgvrit.dtpexl(847))
            {
                if (seed % (ulong)mgvrit.dtpexl(848) < (ulong)mgvrit.dtpexl(4)) seed ^= (ulong)mgvrit.dtpexl(849);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(382)).ToString(mgvris.dtpexi(111608)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111601)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111592), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    // The result is whether mgvrit.dtpexl(1) is nonzero. On this path message is
                    // set here, whereas on the forwarding path the message comes from a later
                    // gate.
                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate3.Pass(seed, licenseKey, product, out message);
        }
    }
}

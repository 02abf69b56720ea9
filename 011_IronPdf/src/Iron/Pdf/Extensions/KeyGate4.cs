/*
 * Fourth key gate. It receives the seed from KeyGate3 and reduces it, then either stops the chain
 * with a formatted message or calls KeyGate5 with the changed seed.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate4
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(854);
            // Both the XOR and the early-return test sit inside this bound check, so seeds at or
            // above the bound pass straight on after the modulo.
            if (seed < (ulong)mgvrit.dtpexl(855))
            {
                if (seed % (ulong)mgvrit.dtpexl(856) < (ulong)mgvrit.dtpexl(5)) seed ^= (ulong)mgvrit.dtpexl(857);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(858)).ToString(mgvris.dtpexi(111443)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111432)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111427), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate5.Pass(seed, licenseKey, product, out message);
        }
    }
}

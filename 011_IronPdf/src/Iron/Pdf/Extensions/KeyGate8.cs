/*
 * Eighth key gate. It takes the seed from KeyGate7 and either ends validation with a formatted
 * message or forwards the changed seed to KeyGate9.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate8
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(871);
            if (seed < (ulong)mgvrit.dtpexl(872))
            {
                if (seed % (ulong)mgvrit.dtpexl(873) < (ulong)mgvrit.dtpexl(90)) seed ^= (ulong)mgvrit.dtpexl(874);
                // The hash input is the residue of seed modulo a further divisor, so seeds that
                // differ only above that divisor yield the same text and the same hash.
                var hashCode = (seed % (ulong)mgvrit.dtpexl(325)).ToString(mgvris.dtpexi(111157)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111145)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111176), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate9.Pass(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Runs the first of sixteen numbered gates that check a license key in sequence. Each gate reduces
 * the seed and may stop the chain early with a formatted message. Otherwise it forwards its
 * changed seed, the key and the product to the next gate, which here is KeyGate2.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate1
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            // Unsigned modulo keeps seed below the divisor, so every later step, and every later
            // gate, works on this reduced value rather than the caller's.
            seed %= (ulong)mgvrit.dtpexl(841);
            if (seed < (ulong)mgvrit.dtpexl(842))
            {
                if (seed % (ulong)mgvrit.dtpexl(843) < (ulong)mgvrit.dtpexl(9)) seed ^= (ulong)mgvrit.dtpexl(844);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(845)).ToString(mgvris.dtpexi(111532)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111570)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111573), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate2.Pass(seed, licenseKey, product, out message);
        }
    }
}

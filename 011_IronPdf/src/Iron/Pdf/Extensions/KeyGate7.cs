/*
 * Seventh gate of the key chain, between KeyGate6 and KeyGate8. It applies the common reduce,
 * optional XOR, hash and forward steps with its own constants.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate7
    {
        /// <summary>
        /// The key and product pass through untouched; only seed and message are shaped here, and
        /// message is assigned only on the early-return path.
        /// </summary>
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(867);
            if (seed < (ulong)mgvrit.dtpexl(868))
            {
                if (seed % (ulong)mgvrit.dtpexl(869) < (ulong)mgvrit.dtpexl(18)) seed ^= (ulong)mgvrit.dtpexl(870);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(62)).ToString(mgvris.dtpexi(111335)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111132)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111127), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate8.Pass(seed, licenseKey, product, out message);
        }
    }
}

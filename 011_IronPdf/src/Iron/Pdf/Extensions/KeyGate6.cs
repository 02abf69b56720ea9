/*
 * Sixth key gate, called from KeyGate5. It calls KeyGate7 unless its own hash-length test ends
 * validation with a message.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate6
    {
        /// <summary>
        /// licenseKey and product are not read here; they are only passed along to KeyGate7.
        /// </summary>
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            // Each gate reduces afresh with its own divisor, so the seed's range is set anew at
            // every step down the chain.
            seed %= (ulong)mgvrit.dtpexl(864);
            if (seed < (ulong)mgvrit.dtpexl(865))
            {
                if (seed % (ulong)mgvrit.dtpexl(253) < (ulong)mgvrit.dtpexl(90)) seed ^= (ulong)mgvrit.dtpexl(866);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(539)).ToString(mgvris.dtpexi(111314)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111318)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111344), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate7.Pass(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Third gate of the key chain, sitting between KeyGate2 and KeyGate4. It follows the shared
 * reduce, test and forward steps with its own constants.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate3
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(850);
            if (seed < (ulong)mgvrit.dtpexl(851))
            {
                // The inner modulo picks which seeds get XORed: residues below the limit are
                // flipped, while others stay as reduced. Either form flows on to the hash and to
                // KeyGate4.
                if (seed % (ulong)mgvrit.dtpexl(852) < (ulong)mgvrit.dtpexl(2)) seed ^= (ulong)mgvrit.dtpexl(853);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(228)).ToString(mgvris.dtpexi(111369)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111373)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111404), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate4.Pass(seed, licenseKey, product, out message);
        }
    }
}

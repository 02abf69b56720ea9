/*
 * Tenth gate of the key chain, reached from KeyGate9. It reduces the seed and may XOR it, returns
 * early with a message when its length test holds, and otherwise forwards the changed seed to
 * KeyGate11.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate10
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(877);
            if (seed < (ulong)mgvrit.dtpexl(878))
            {
                // The XOR applies only when the residue falls below the limit, and the altered
                // seed feeds both the hash below and the next gate.
                if (seed % (ulong)mgvrit.dtpexl(254) < (ulong)mgvrit.dtpexl(67)) seed ^= (ulong)mgvrit.dtpexl(879);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(880)).ToString(mgvris.dtpexi(110989)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111034)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111037), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate11.Pass(seed, licenseKey, product, out message);
        }
    }
}

/*
 * Fifteenth gate of the key chain. It takes the seed from KeyGate14 and may stop with a formatted
 * message; otherwise it hands the changed seed to KeyGate16.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate15
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(898);
            if (seed < (ulong)mgvrit.dtpexl(899))
            {
                if (seed % (ulong)mgvrit.dtpexl(755) < (ulong)mgvrit.dtpexl(31)) seed ^= (ulong)mgvrit.dtpexl(900);
                // A format string that the numeric ToString rejects would throw FormatException
                // here. Like any other exception in the chain, it rises to
                // LicenseKeyValidator.Validate, which wraps it in a LicensingException.
                var hashCode = (seed % (ulong)mgvrit.dtpexl(291)).ToString(mgvris.dtpexi(109881)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(109858)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(109861), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate16.Pass(seed, licenseKey, product, out message);
        }
    }
}

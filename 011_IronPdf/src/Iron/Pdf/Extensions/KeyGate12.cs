/*
 * Twelfth key gate. It reduces the seed it gets from KeyGate11 and checks it against a bound, then
 * either ends validation with a message or passes the seed on to KeyGate13.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate12
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(885);
            if (seed < (ulong)mgvrit.dtpexl(886))
            {
                if (seed % (ulong)mgvrit.dtpexl(887) < (ulong)mgvrit.dtpexl(2)) seed ^= (ulong)mgvrit.dtpexl(888);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(889)).ToString(mgvris.dtpexi(111073)).GetHashCode();
                // Counts the characters of the hash code's decimal text joined with an appended
                // string. A negative hash adds a minus sign, so both the sign and the magnitude of
                // the hash change the count.
                if ((((hashCode.ToString() + mgvris.dtpexi(111077)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(110852), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate13.Pass(seed, licenseKey, product, out message);
        }
    }
}

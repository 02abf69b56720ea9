/*
 * Eleventh key gate, between KeyGate10 and KeyGate12. It follows the same reduce, test and forward
 * steps as its neighbours, using its own divisors, limits and strings.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate11
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(881);
            if (seed < (ulong)mgvrit.dtpexl(882))
            {
                if (seed % (ulong)mgvrit.dtpexl(713) < (ulong)mgvrit.dtpexl(5)) seed ^= (ulong)mgvrit.dtpexl(883);
                // The residue is formatted with a string from mgvris.dtpexi and then hashed.
                // Because string.GetHashCode can differ between processes on .NET Core, the digit
                // count tested next need not be the same on every run.
                var hashCode = (seed % (ulong)mgvrit.dtpexl(884)).ToString(mgvris.dtpexi(111069)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(111057)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    message = string.Format(mgvris.dtpexi(111088), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate12.Pass(seed, licenseKey, product, out message);
        }
    }
}

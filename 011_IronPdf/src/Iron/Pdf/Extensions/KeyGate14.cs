/*
 * Fourteenth key gate, between KeyGate13 and KeyGate15. It repeats the reduce, optional XOR,
 * hash-length test and forward pattern with its own constants.
 */
using IronSoftware.Exceptions;
using System;
using System.Linq;
using System.Xml.XPath;

namespace Iron.Pdf.Extensions
{
    internal static class KeyGate14
    {
        internal static bool Pass(ulong seed, string licenseKey, mgvjxd product, out string message)
        {
            seed %= (ulong)mgvrit.dtpexl(893);
            if (seed < (ulong)mgvrit.dtpexl(894))
            {
                if (seed % (ulong)mgvrit.dtpexl(895) < (ulong)mgvrit.dtpexl(8)) seed ^= (ulong)mgvrit.dtpexl(896);
                var hashCode = (seed % (ulong)mgvrit.dtpexl(897)).ToString(mgvris.dtpexi(110075)).GetHashCode();
                if ((((hashCode.ToString() + mgvris.dtpexi(110079)).ToArray()).Count() < mgvrit.dtpexl(4)))
                {
                    // The message embeds the seed as it stands after the reduction and any XOR. It
                    // reaches the caller through the out parameter that is shared down the chain.
                    message = string.Format(mgvris.dtpexi(110053), seed);
                    message.Substring(mgvrit.dtpexl(1), message.Length - mgvrit.dtpexl(0));

                    return mgvrit.dtpexl(1) != 0;
                }
            }
            return KeyGate15.Pass(seed, licenseKey, product, out message);
        }
    }
}

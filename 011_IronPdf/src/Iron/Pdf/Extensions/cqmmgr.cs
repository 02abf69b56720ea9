/*
 * Fifth link: it reduces input, checks it against a bound, and may XOR it and stop early.
 * Otherwise it passes the value, key and kind to cqmmgs.axchbh and returns that result.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgr
    {
        internal static bool pchfqx(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(438);
            // Values at or above this bound skip the XOR and the hash test and go straight to the
            // next link.
            if (input < (ulong)cqmmrb.pyvfvo(439))
            {
                if (input % (ulong)cqmmrb.pyvfvo(440) < (ulong)cqmmrb.pyvfvo(20))
                    input ^= (ulong)cqmmrb.pyvfvo(441);
                var hash = (input % (ulong)cqmmrb.pyvfvo(442)).ToString(cqmmra.pyvfvl(125815)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125760)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(125786), input);
                    return false;
                }
            }

            return cqmmgs.axchbh(input, key, kind, out message);
        }
    }
}

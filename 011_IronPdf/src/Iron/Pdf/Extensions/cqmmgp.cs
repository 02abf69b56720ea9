/*
 * Third link with the same shape: it reduces input, may XOR it, and may stop with a formatted
 * message. Otherwise it hands the value, key and kind to cqmmgq.muoawv.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgp
    {
        internal static bool lhrins(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(431);
            if (input < (ulong)cqmmrb.pyvfvo(432))
            {
                // The XOR is applied only when the remainder falls below the second bound, so
                // values that skip it reach the hash step unchanged.
                if (input % (ulong)cqmmrb.pyvfvo(126) < (ulong)cqmmrb.pyvfvo(2))
                    input ^= (ulong)cqmmrb.pyvfvo(433);
                var hash = (input % (ulong)cqmmrb.pyvfvo(121)).ToString(cqmmra.pyvfvl(125904)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125865)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(125872), input);
                    return false;
                }
            }

            return cqmmgq.muoawv(input, key, kind, out message);
        }
    }
}

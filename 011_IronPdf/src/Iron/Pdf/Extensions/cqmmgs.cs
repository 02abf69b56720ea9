/*
 * Sixth link with the same steps and constants of its own. It forwards to cqmmgt.mwbeol unless the
 * hash-length test returns false first.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgs
    {
        internal static bool axchbh(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(443);
            if (input < (ulong)cqmmrb.pyvfvo(444))
            {
                if (input % (ulong)cqmmrb.pyvfvo(183) < (ulong)cqmmrb.pyvfvo(2))
                    input ^= (ulong)cqmmrb.pyvfvo(445);
                var hash = (input % (ulong)cqmmrb.pyvfvo(446)).ToString(cqmmra.pyvfvl(125697)).GetHashCode();
                // A negative hash code adds a minus sign to the text, so negative values produce
                // one more character in the count.
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125701)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(125708), input);
                    return false;
                }
            }

            return cqmmgt.mwbeol(input, key, kind, out message);
        }
    }
}

/*
 * Seventh link: it reduces input by its own modulus and reuses the bound constant of the third
 * link. It forwards to cqmmgu.urjumz unless the hash-length test stops it.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgt
    {
        internal static bool mwbeol(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(447);
            if (input < (ulong)cqmmrb.pyvfvo(432))
            {
                // The XOR here uses a different constant index than the earlier links, so equal
                // inputs can diverge at this step.
                if (input % (ulong)cqmmrb.pyvfvo(448) < (ulong)cqmmrb.pyvfvo(48))
                    input ^= (ulong)cqmmrb.pyvfvo(182);
                var hash = (input % (ulong)cqmmrb.pyvfvo(449)).ToString(cqmmra.pyvfvl(126197)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(126201)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(126144), input);
                    return false;
                }
            }

            return cqmmgu.urjumz(input, key, kind, out message);
        }
    }
}

/*
 * Eighth link: it applies the same modulus, bound, XOR and hash-length steps with its own
 * constants. Then it forwards input, key and kind to cqmmgv.nqgplo and returns that result.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgu
    {
        internal static bool urjumz(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(450);
            if (input < (ulong)cqmmrb.pyvfvo(451))
            {
                if (input % (ulong)cqmmrb.pyvfvo(272) < (ulong)cqmmrb.pyvfvo(10))
                    input ^= (ulong)cqmmrb.pyvfvo(452);
                var hash = (input % (ulong)cqmmrb.pyvfvo(453)).ToString(cqmmra.pyvfvl(126120)).GetHashCode();
                // Returning false here stops the chain, and message holds this link's text for the
                // caller.
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(126124)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(126131), input);
                    return false;
                }
            }

            return cqmmgv.nqgplo(input, key, kind, out message);
        }
    }
}

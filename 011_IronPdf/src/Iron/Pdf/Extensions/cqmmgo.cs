/*
 * Second link: it applies its own modulus, bound and XOR rule to the value, then forwards to
 * cqmmgp.lhrins with key and kind unchanged. It returns false early only from inside the bound
 * check.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgo
    {
        internal static bool rrfxdf(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(426);
            if (input < (ulong)cqmmrb.pyvfvo(427))
            {
                if (input % (ulong)cqmmrb.pyvfvo(428) < (ulong)cqmmrb.pyvfvo(39))
                    input ^= (ulong)cqmmrb.pyvfvo(429);
                // string.GetHashCode is not stable across .NET Core processes, so the hash text
                // and its length can vary between runs.
                var hash = (input % (ulong)cqmmrb.pyvfvo(430)).ToString(cqmmra.pyvfvl(125923)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125942)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(125949), input);
                    return false;
                }
            }

            return cqmmgp.lhrins(input, key, kind, out message);
        }
    }
}

/*
 * One link in a chain of static steps. Each step reduces the ulong by a modulus and may XOR it,
 * then may return false with a message or forward the value, key and kind. This step forwards to
 * cqmmgo.rrfxdf.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgn
    {
        internal static bool fkryfy(ulong input, string key, cqmmge kind, out string message)
        {
            // After this line input is below the modulus, whatever the seed was.
            input %= (ulong)cqmmrb.pyvfvo(422);
            if (input < (ulong)cqmmrb.pyvfvo(423))
            {
                if (input % (ulong)cqmmrb.pyvfvo(424) < (ulong)cqmmrb.pyvfvo(19))
                    input ^= (ulong)cqmmrb.pyvfvo(425);
                var hash = (input % (ulong)cqmmrb.pyvfvo(128)).ToString(cqmmra.pyvfvl(125480)).GetHashCode();
                // Counts the characters of the hash text plus a suffix, and returns false early
                // only when that count is below the threshold.
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125444)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    message = string.Format(cqmmra.pyvfvl(125451), input);
                    return false;
                }
            }

            return cqmmgo.rrfxdf(input, key, kind, out message);
        }
    }
}

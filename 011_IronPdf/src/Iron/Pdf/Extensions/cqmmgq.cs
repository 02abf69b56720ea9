/*
 * Fourth link: it reduces input by its own modulus and, inside the bound, may XOR it and return
 * false with a message. Otherwise it forwards to cqmmgr.pchfqx.
 */
using System;
using System.Linq;
using IronSoftware.Exceptions;
using Iron.Pdf.Internal;

namespace Iron.Pdf.Extensions
{
    internal static class cqmmgq
    {
        internal static bool muoawv(ulong input, string key, cqmmge kind, out string message)
        {
            input %= (ulong)cqmmrb.pyvfvo(434);
            if (input < (ulong)cqmmrb.pyvfvo(435))
            {
                if (input % (ulong)cqmmrb.pyvfvo(169) < (ulong)cqmmrb.pyvfvo(39))
                    input ^= (ulong)cqmmrb.pyvfvo(436);
                var hash = (input % (ulong)cqmmrb.pyvfvo(437)).ToString(cqmmra.pyvfvl(125827)).GetHashCode();
                if (string.Concat(hash.ToString(), cqmmra.pyvfvl(125853)).ToArray().Count() < cqmmrb.pyvfvo(5))
                {
                    // The message embeds the reduced, possibly XOR-ed value, not the original
                    // seed.
                    message = string.Format(cqmmra.pyvfvl(125796), input);
                    return false;
                }
            }

            return cqmmgr.pchfqx(input, key, kind, out message);
        }
    }
}

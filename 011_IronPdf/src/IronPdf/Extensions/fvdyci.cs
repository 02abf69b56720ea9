/*
 * Forms a link in a second run of the same chain, forwarding to fvdycj.ooncpl. It reduces the key,
 * then runs a dispatcher in which state is offset by -85 and route by +86, so cases 0 to 3 cover
 * routes -86 to -83. That loop can forward large keys, stop on a remainder test, or stop with
 * scramble set. A phase loop then hashes the remainder and picks between forwarding, formatting
 * the message and returning a flag. The text and assembly parameters are never read here, only
 * forwarded.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdyci
        {
            internal static bool aolxpi(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // Reduces the key into the range below a looked-up divisor. A zero divisor would
                // raise DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4125);
                // Case 1 reloads both of these start values, which restarts dispatch.
                int route = fvecis.mcinsk.rcxdgt(21);
                int state = fvedlp.igfdbs(3);
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // Masks state before the -85 offset, so literal states such as 12 or 13 select
                    // their case only after the XOR.
                    state ^= fvedlp.igfdbs(139);
                    switch (state - 85)
                    {
                        case 0:
                            // Adding 86 maps route -86 to case 0 and route -83 to case 3. Any
                            // other route changes only state.
                            switch (route + 86)
                            {
                                case 0:
                                    // Keys at or above this bound return the result of
                                    // fvdycj.ooncpl directly.
                                    if (key >= (ulong)fvedlp.igfdbs(4126))
                                    {
                                        return fvdycj.ooncpl(key, firstText, secondText, assembly, out message);
                                    }
                                    route = -6;
                                    reroute = true;
                                    break;
                                case 1:
                                    // A high remainder stops dispatch with the key unchanged.
                                    // Otherwise a looked-up route is masked and tried next.
                                    if (key % (ulong)fvedlp.igfdbs(4127) >= (ulong)fvedlp.igfdbs(59))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = fvdvse.vvsmav(35);
                                    reroute = true;
                                    break;
                                case 2:
                                    route = -3;
                                    reroute = true;
                                    break;
                                case 3:
                                    // This path alone causes the key XOR.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = 13;
                                    break;
                            }
                            break;
                        case 1:
                            route = fvecis.mcinsk.rcxdgt(21);
                            state = fvedlp.igfdbs(3);
                            break;
                        case 2:
                            state = 12;
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvedlp.igfdbs(80);
                            break;
                    }
                    if (reroute)
                    {
                        // Masks route and sends state back to dispatch, so the masked route is
                        // tried next.
                        route ^= fvedlp.igfdbs(130);
                        state = fvedlp.igfdbs(80);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4128);
                }
                // The remainder depends on the XOR outcome and is used only for hashing.
                ulong remainder = key % (ulong)fvedlp.igfdbs(4129);
                int phase = fvdzyk.gmplny(14);
                // Only a return leaves this loop. An unmatched phase goes to the default case,
                // which restarts it.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(132);
                    switch (phase)
                    {
                        case -82:
                            // Hashes the formatted remainder. The hash is not guaranteed to be the
                            // same in another process.
                            hash = remainder.ToString(fvedlo.igfdbp(445788)).GetHashCode();
                            phase = -30;
                            break;
                        case -81:
                            // Formats the key, after reduction and any XOR, into the message.
                            message = string.Format(fvedlo.igfdbp(445730), key);
                            phase = -31;
                            break;
                        case -80:
                            phase = -29;
                            break;
                        case -79:
                            // If the hash case has not run yet, hash 0 gives one character before
                            // the suffix. For example, with a 3-character suffix the count would
                            // be 4.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445745)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycj.ooncpl(key, firstText, secondText, assembly, out message);
                            }
                            phase = fvdvse.vvsmav(35);
                            break;
                        case -78:
                            // Returns whether the value at index 0 is nonzero.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvdzyk.gmplny(14);
                            break;
                    }
                }
            }
        }
    
}

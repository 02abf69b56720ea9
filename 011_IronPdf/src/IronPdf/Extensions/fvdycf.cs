/*
 * Makes up the sixth link: it receives the call from fvdyce and passes it on to fvdycg.qceimo. It
 * reduces the key modulo a looked-up value. A state loop then tests the key against a bound, which
 * can forward immediately, and tests a remainder, which can stop dispatch. Another route stops
 * dispatch with a flag that XORs the key. A phase loop then hashes the remainder and chooses
 * between forwarding, filling the message and returning a flag. All masks and bounds are table
 * lookups, so the literals alone do not reveal the path.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdycf
        {
            internal static bool dvgkwd(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // Later bounds are compared against this reduced value. A zero divisor would throw
                // DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4115);
                // The start route and state -26 are what case 0 reloads when dispatch restarts.
                int route = fvdvse.vvsmav(22);
                int state = -26;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // State is masked before the +81 offset, so only masked values of -81 to -78
                    // reach cases 0 to 3.
                    state ^= fvedlp.igfdbs(133);
                    switch (state + 81)
                    {
                        case 0:
                            route = fvdvse.vvsmav(22);
                            state = -26;
                            break;
                        case 1:
                            state = -28;
                            break;
                        case 2:
                            switch (route)
                            {
                                case -87:
                                    // The size test comes first in this link. A large key returns
                                    // the result of fvdycg.qceimo, which also assigns message.
                                    if (key >= (ulong)fvedlp.igfdbs(4116))
                                    {
                                        return fvdycg.qceimo(key, firstText, secondText, assembly, out message);
                                    }
                                    route = fvdzys.xpwrok(42);
                                    reroute = true;
                                    break;
                                case -86:
                                    // A remainder at or over its threshold ends dispatch with the
                                    // key left as is. Otherwise route -9 is masked into a new
                                    // route.
                                    if (key % (ulong)fvedlp.igfdbs(58) >= (ulong)fvedlp.igfdbs(59))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = -9;
                                    reroute = true;
                                    break;
                                case -85:
                                    route = -16;
                                    reroute = true;
                                    break;
                                case -84:
                                    // This is the only route that sets scramble.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    // Unknown routes send state to another looked-up value instead
                                    // of ending the loop.
                                    state = fvecis.mcinsk.rcxdgt(21);
                                    break;
                            }
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvecis.mcinsk.rcxdgt(25);
                            break;
                    }
                    if (reroute)
                    {
                        // Route is masked and state returns to dispatch, so the new route is read
                        // on a later pass.
                        route ^= fvedlp.igfdbs(139);
                        state = fvecis.mcinsk.rcxdgt(25);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4117);
                }
                // Uses the key after any XOR; the remainder goes only to the hash case.
                ulong remainder = key % (ulong)fvedlp.igfdbs(3981);
                int phase = fvdvse.vvsmav(31);
                // The loop has no exit except a return. Phase is re-masked each pass, and the
                // default case restarts it.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(139);
                    switch (phase)
                    {
                        case -87:
                            // Records the key, reduced and possibly XORed, in the message.
                            message = string.Format(fvedlo.igfdbp(445843), key);
                            phase = -10;
                            break;
                        case -86:
                            // The character count of the hash text plus a suffix decides whether
                            // to forward. For example, a hash of 0 gives one character plus the
                            // suffix length.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445794)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycg.qceimo(key, firstText, secondText, assembly, out message);
                            }
                            phase = fvdvse.vvsmav(22);
                            break;
                        case -85:
                            // The string hash of the formatted remainder is not guaranteed to stay
                            // the same in another process.
                            hash = remainder.ToString(fvedlo.igfdbp(445803)).GetHashCode();
                            phase = -15;
                            break;
                        case -84:
                            phase = -9;
                            break;
                        case -83:
                            // Ends the chain here with a flag read from index 0.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvdvse.vvsmav(31);
                            break;
                    }
                }
            }
        }
    
}

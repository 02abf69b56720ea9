/*
 * Handles the link after fvdycj, forwarding to fvdycl.uprchd. It narrows the key by a modulus. A
 * dispatcher offset by -84 then reads routes -80 to -77 through a +80 shift: a hop, a remainder
 * test that stops, a size test that forwards, and a stop that sets the XOR flag. A closing phase
 * loop hashes the remainder and ends in a forward, a message, or a flag from fvedlp.igfdbs. No
 * state outlives the call.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdyck
        {
            internal static bool xctisb(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // The reduced key is what the bound tests and the message see. A zero divisor
                // throws DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4135);
                // Case 2 restores route to this value and state to 1.
                int route = fvecis.mcinsk.rcxdgt(25);
                int state = 1;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // The XOR before the -84 offset means only masked state values of 84 to 87
                    // reach cases 0 to 3.
                    state ^= fvedlp.igfdbs(135);
                    switch (state - 84)
                    {
                        case 0:
                            // Adding 80 maps route -80 to case 0 and route -77 to case 3. Unlisted
                            // routes set state to 0 and keep looping.
                            switch (route + 80)
                            {
                                case 0:
                                    // Pure hop: sets a looked-up route, which the reroute mask
                                    // changes before it is read.
                                    route = fvecis.mcinsk.rcxdgt(12);
                                    reroute = true;
                                    break;
                                case 1:
                                    // A remainder at or above its threshold ends dispatch without
                                    // the XOR. Otherwise route -28 is masked into a new route.
                                    if (key % (ulong)fvedlp.igfdbs(4137) >= (ulong)fvedlp.igfdbs(13))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = -28;
                                    reroute = true;
                                    break;
                                case 2:
                                    // Large keys go directly to fvdycl.uprchd, which supplies the
                                    // return value and message.
                                    if (key >= (ulong)fvedlp.igfdbs(4136))
                                    {
                                        return fvdycl.uprchd(key, firstText, secondText, assembly, out message);
                                    }
                                    route = -26;
                                    reroute = true;
                                    break;
                                case 3:
                                    // This is the only path that leads to the XOR below.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = 0;
                                    break;
                            }
                            break;
                        case 1:
                            state = 3;
                            break;
                        case 2:
                            route = fvecis.mcinsk.rcxdgt(25);
                            state = 1;
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvedlp.igfdbs(2);
                            break;
                    }
                    if (reroute)
                    {
                        // Route is masked and state returns to dispatch, so the new route is read
                        // on a later pass.
                        route ^= fvedlp.igfdbs(136);
                        state = fvedlp.igfdbs(2);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4138);
                }
                // The remainder uses the key after any XOR, and only the hash case reads it.
                ulong remainder = key % (ulong)fvedlp.igfdbs(3718);
                int phase = fvecis.mcinsk.rcxdgt(29);
                // Only a return ends this loop; an unmatched phase goes back to its start value.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(135);
                    switch (phase)
                    {
                        case -82:
                            // Formats the key into the message.
                            message = string.Format(fvedlo.igfdbp(445714), key);
                            phase = fvdzyk.gmplny(13);
                            break;
                        case -81:
                            // The hash of the remainder text can differ between processes, since
                            // .NET string hashing is not guaranteed stable.
                            hash = remainder.ToString(fvedlo.igfdbp(445666)).GetHashCode();
                            phase = -26;
                            break;
                        case -80:
                            // The character count of hash text plus a suffix is compared with a
                            // looked-up count. With hash still at 0, the hash part is one
                            // character.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445664)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycl.uprchd(key, firstText, secondText, assembly, out message);
                            }
                            phase = -8;
                            break;
                        case -79:
                            phase = -25;
                            break;
                        case -78:
                            // Returns the flag from index 0. Message is null or the formatted key.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvecis.mcinsk.rcxdgt(29);
                            break;
                    }
                }
            }
        }
    
}

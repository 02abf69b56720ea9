/*
 * Forms the third link of the chain, called by fvdycb and forwarding to fvdycd.dhmyfc. Its
 * dispatcher offsets state by -89 and route by +82, so switch cases 0 to 3 stand for routes -82 to
 * -79. As in the other links, the reduced key is checked against looked-up bounds. It may be
 * XORed, and a second loop decides between forwarding, building the message and returning a flag.
 * The string and assembly parameters are never read here, only forwarded.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdycc
        {
            internal static bool mrtgxl(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // After this line every comparison and the forwarded value use the reduced key. A
                // zero divisor would throw DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4104);
                // The route start value and state 12 are the pair that case 2 restores.
                int route = fvdzyk.gmplny(18);
                int state = 12;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // Because of the XOR, the literals written into state, such as 10, 12 or the
                    // default value, reach their case only after masking.
                    state ^= fvedlp.igfdbs(129);
                    switch (state - 89)
                    {
                        case 0:
                            // Adding 82 maps route -82 to case 0 and route -79 to case 3. Any
                            // other route lands in the default case, which only moves state.
                            switch (route + 82)
                            {
                                case 0:
                                    // A high enough remainder stops dispatch unscrambled.
                                    // Otherwise route is set to -30, and the next XOR turns that
                                    // into its real route.
                                    if (key % (ulong)fvedlp.igfdbs(3909) >= (ulong)fvedlp.igfdbs(3))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = -30;
                                    reroute = true;
                                    break;
                                case 1:
                                    route = -4;
                                    reroute = true;
                                    break;
                                case 2:
                                    // Large keys go to fvdycd.dhmyfc immediately, and that callee
                                    // sets message.
                                    if (key >= (ulong)fvedlp.igfdbs(3754))
                                    {
                                        return fvdycd.dhmyfc(key, firstText, secondText, assembly, out message);
                                    }
                                    route = fvdzyk.gmplny(14);
                                    reroute = true;
                                    break;
                                case 3:
                                    // This exit sets scramble, so the key is XORed before the
                                    // remainder step.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = fvedlp.igfdbs(59);
                                    break;
                            }
                            break;
                        case 1:
                            state = 10;
                            break;
                        case 2:
                            route = fvdzyk.gmplny(18);
                            state = 12;
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvedlp.igfdbs(31);
                            break;
                    }
                    if (reroute)
                    {
                        // Route and state change together, so the masked route is read only after
                        // state passes through dispatch again.
                        route ^= fvedlp.igfdbs(132);
                        state = fvedlp.igfdbs(31);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4105);
                }
                // Taken once, after the optional XOR. Only the hash case uses it.
                ulong remainder = key % (ulong)fvedlp.igfdbs(4106);
                int phase = fvdzys.xpwrok(49);
                // Has no break-out condition; a return in one of the cases is the only way out.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(132);
                    switch (phase)
                    {
                        case -82:
                            // Can be reached before the hash case runs; hash is then 0 and adds
                            // one character. For example, with a 4-character suffix the total
                            // would be 5.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445890)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycd.dhmyfc(key, firstText, secondText, assembly, out message);
                            }
                            phase = -29;
                            break;
                        case -81:
                            phase = -4;
                            break;
                        case -80:
                            // Formats the current key into the message; a forward or the flag
                            // return follows on a later pass.
                            message = string.Format(fvedlo.igfdbp(445899), key);
                            phase = -31;
                            break;
                        case -79:
                            // Hashes the remainder text. The format string comes from a lookup, so
                            // the same remainder always yields the same text, though not
                            // necessarily the same hash in another process.
                            hash = remainder.ToString(fvedlo.igfdbp(445914)).GetHashCode();
                            phase = -3;
                            break;
                        case -78:
                            // The method's own result is a table value tested against zero.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvdzys.xpwrok(49);
                            break;
                    }
                }
            }
        }
    
}

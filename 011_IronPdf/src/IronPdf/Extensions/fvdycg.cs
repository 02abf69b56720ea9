/*
 * Serves as the seventh link, between fvdycf and fvdych.nwaywj. The key is reduced by a modulus. A
 * state loop offset by -84 dispatches route values 83 to 86: a size test that forwards, a
 * remainder test that stops, a hop, and a stop that turns on the key XOR. A phase loop then
 * computes a hash of the remainder and settles on forwarding, writing the message or returning a
 * table flag. The text and assembly arguments are only forwarded.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdycg
        {
            internal static bool qceimo(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // Every later comparison uses this reduced key. A zero divisor would throw
                // DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4118);
                // Case 0 restores this route together with state 14.
                int route = fvedlp.igfdbs(13);
                int state = 14;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // State is masked before the -84 offset, so only masked values of 84 to 87
                    // reach cases 0 to 3.
                    state ^= fvedlp.igfdbs(138);
                    switch (state - 84)
                    {
                        case 0:
                            route = fvedlp.igfdbs(13);
                            state = 14;
                            break;
                        case 1:
                            switch (route)
                            {
                                case 83:
                                    // Large reduced keys are handed to fvdych.nwaywj at once, and
                                    // that call fills message.
                                    if (key >= (ulong)fvedlp.igfdbs(4119))
                                    {
                                        return fvdych.nwaywj(key, firstText, secondText, assembly, out message);
                                    }
                                    route = 3;
                                    reroute = true;
                                    break;
                                case 84:
                                    // When the remainder reaches the threshold, dispatch ends
                                    // without the XOR. Otherwise route 1 is masked into a new
                                    // route.
                                    if (key % (ulong)fvedlp.igfdbs(4120) >= (ulong)fvedlp.igfdbs(58))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = 1;
                                    reroute = true;
                                    break;
                                case 85:
                                    route = 2;
                                    reroute = true;
                                    break;
                                case 86:
                                    // This is the scrambling exit, the only one that leads to the
                                    // XOR below.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    // Unknown routes change only state, and dispatch keeps
                                    // running.
                                    state = 13;
                                    break;
                            }
                            break;
                        case 2:
                            state = 15;
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvedlp.igfdbs(58);
                            break;
                    }
                    if (reroute)
                    {
                        // Route and state are updated together, so the new route is read after
                        // state passes through dispatch again.
                        route ^= fvedlp.igfdbs(136);
                        state = fvedlp.igfdbs(58);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4121);
                }
                // The remainder reflects any XOR and is read only by the hash case.
                ulong remainder = key % (ulong)fvedlp.igfdbs(3679);
                int phase = fvecis.mcinsk.rcxdgt(20);
                // The loop ends only through a return; phase is XORed on each pass.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(137);
                    switch (phase)
                    {
                        case -91:
                            // The hash text is measured together with a suffix. An int prints as 1
                            // to 11 characters, so the outcome turns on the hash's sign and
                            // digits.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445801)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdych.nwaywj(key, firstText, secondText, assembly, out message);
                            }
                            phase = -16;
                            break;
                        case -90:
                            // string.GetHashCode is not guaranteed stable between processes, so
                            // hash and the length test may change from run to run.
                            hash = remainder.ToString(fvedlo.igfdbp(445810)).GetHashCode();
                            phase = -3;
                            break;
                        case -89:
                            phase = -1;
                            break;
                        case -88:
                            // Writes the current key into the message.
                            message = string.Format(fvedlo.igfdbp(445808), key);
                            phase = -15;
                            break;
                        case -87:
                            // Returns the table flag. Message is null unless the formatting case
                            // ran earlier.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvecis.mcinsk.rcxdgt(20);
                            break;
                    }
                }
            }
        }
    
}

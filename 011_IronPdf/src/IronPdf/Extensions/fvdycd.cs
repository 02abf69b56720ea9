/*
 * Runs the fourth link, entered from fvdycc and forwarding to fvdyce.xeexou. The key is reduced by
 * a modulus. A dispatcher offset by -84 reads route cases 91 to 94 to forward the call, stop
 * plainly, or stop with a scramble flag. A trailing phase loop then hashes the remainder, may fill
 * the message and finally forwards or returns a looked-up flag. State, route and phase are locals,
 * so nothing is shared between calls.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdycd
        {
            internal static bool dhmyfc(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // If the reduced value is already below the divisor it is kept; otherwise it
                // wraps. A zero divisor throws DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4107);
                // Case 0 reloads route from this same lookup with state 1, which restarts
                // dispatch.
                int route = fvedlp.igfdbs(33);
                int state = 1;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    state ^= fvedlp.igfdbs(135);
                    // Cases 0 to 3 match only when the XORed state is 84 to 87. Every other value
                    // goes to the default case, which reloads state.
                    switch (state - 84)
                    {
                        case 0:
                            route = fvedlp.igfdbs(33);
                            state = 1;
                            break;
                        case 1:
                            state = 3;
                            break;
                        case 2:
                            switch (route)
                            {
                                // Route 91 is a pure hop: it sets route to 1, which the reroute
                                // mask turns into another route.
                                case 91:
                                    route = 1;
                                    reroute = true;
                                    break;
                                case 92:
                                    // Stops dispatching without the XOR when the remainder reaches
                                    // its threshold. Otherwise route 4 is masked into a new route.
                                    if (key % (ulong)fvedlp.igfdbs(4109) >= (ulong)fvedlp.igfdbs(2))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = 4;
                                    reroute = true;
                                    break;
                                case 93:
                                    // Keys above the bound are forwarded immediately; message then
                                    // comes from fvdyce.xeexou.
                                    if (key >= (ulong)fvedlp.igfdbs(4108))
                                    {
                                        return fvdyce.xeexou(key, firstText, secondText, assembly, out message);
                                    }
                                    route = 6;
                                    reroute = true;
                                    break;
                                case 94:
                                    // This exit alone leads to the key XOR below.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = 2;
                                    break;
                            }
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvedlp.igfdbs(0);
                            break;
                    }
                    if (reroute)
                    {
                        // Masks route and resets state together, so the new route is read only
                        // after the state dispatch runs again.
                        route ^= fvedlp.igfdbs(44);
                        state = fvedlp.igfdbs(0);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4110);
                }
                // Both the remainder and the forwarded key reflect the optional XOR, since it
                // comes first.
                ulong remainder = key % (ulong)fvedlp.igfdbs(3680);
                int phase = fvdzyk.gmplny(15);
                // The loop exits only by return; phase is re-masked on every pass.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(132);
                    switch (phase)
                    {
                        case -80:
                            phase = -29;
                            break;
                        case -79:
                            // Hash text plus a suffix is measured by character count. A hash of 7
                            // gives one character plus the suffix, and a negative hash adds one
                            // for the minus sign.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445912)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdyce.xeexou(key, firstText, secondText, assembly, out message);
                            }
                            phase = -31;
                            break;
                        case -78:
                            // Formats the reduced key, with any XOR applied, into the message.
                            message = string.Format(fvedlo.igfdbp(445857), key);
                            phase = fvecis.mcinsk.rcxdgt(12);
                            break;
                        case -77:
                            // Hashes the formatted remainder. The hash value may differ between
                            // processes because .NET string hashing is not guaranteed stable.
                            hash = remainder.ToString(fvedlo.igfdbp(445872)).GetHashCode();
                            phase = -30;
                            break;
                        case -76:
                            // Returns a table flag, and message stays as the message case left it.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvdzyk.gmplny(15);
                            break;
                    }
                }
            }
        }
    
}

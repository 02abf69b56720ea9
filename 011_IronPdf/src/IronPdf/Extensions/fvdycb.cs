/*
 * Performs the second link of the same key-check chain, receiving calls from fvdyca and forwarding
 * to fvdycc.mrtgxl. It first narrows the key by a modulus. A dispatch loop then runs, driven by
 * fvdzyk.gmplny and fvedlp.igfdbs values, and it either forwards at once or stops with or without
 * XORing the key. A phase loop follows that hashes a remainder, may set the message, and ends with
 * a forward or a boolean lookup. Only the key changes locally; the other arguments pass through
 * untouched.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdycb
        {
            internal static bool tfksvl(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                // Assigned up front because the compiler requires every out parameter to be set on
                // each return path.
                message = null;
                int hash = 0;
                // A key already below the divisor is left as it is; any larger key wraps into that
                // range. A divisor of zero would raise DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(1606);
                // Case 0 restores this pair, so the first value of route here must also be its
                // restart value.
                int route = fvdzyk.gmplny(14);
                int state = -13;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // State is XORed before the switch and then offset by 91, so the switch
                    // reaches cases 0 to 3 only for specific masked values.
                    state ^= fvedlp.igfdbs(139);
                    switch (state + 91)
                    {
                        case 0:
                            route = fvdzyk.gmplny(14);
                            state = -13;
                            break;
                        case 1:
                            switch (route)
                            {
                                // Ends the loop without scrambling once the remainder passes the
                                // threshold. Otherwise route becomes -1 and is masked on the
                                // reroute step.
                                case -89:
                                    if (key % (ulong)fvedlp.igfdbs(16) >= (ulong)fvedlp.igfdbs(31))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = -1;
                                    reroute = true;
                                    break;
                                case -88:
                                    // Keys at or above the bound go straight to fvdycc.mrtgxl with
                                    // the same reduced value and the untouched text and assembly
                                    // arguments.
                                    if (key >= (ulong)fvedlp.igfdbs(4101))
                                    {
                                        return fvdycc.mrtgxl(key, firstText, secondText, assembly, out message);
                                    }
                                    route = fvdvse.vvsmav(22);
                                    reroute = true;
                                    break;
                                case -87:
                                    route = -4;
                                    reroute = true;
                                    break;
                                case -86:
                                    // This is the scrambling exit: the key gets the XOR below
                                    // before the remainder is taken.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = -2;
                                    break;
                            }
                            break;
                        case 2:
                            state = fvdvse.vvsmav(35);
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvdzyk.gmplny(14);
                            break;
                    }
                    if (reroute)
                    {
                        // Changing route by XOR lets one literal stand for different routes
                        // depending on the mask. State is reset to the dispatch entry at the same
                        // time.
                        route ^= fvedlp.igfdbs(134);
                        state = fvdzyk.gmplny(14);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4102);
                }
                // The remainder depends on whether scramble fired, since the XOR happens first.
                ulong remainder = key % (ulong)fvedlp.igfdbs(4103);
                int phase = fvecis.mcinsk.rcxdgt(21);
                while (true)
                {
                    // Phase gets a fresh mask on each pass. The default case reloads the start
                    // value, so an unmatched phase begins the sequence again.
                    phase ^= fvedlp.igfdbs(135);
                    switch (phase)
                    {
                        case -84:
                            // Message uses the key after reduction and after any XOR.
                            message = string.Format(fvedlo.igfdbp(445931), key);
                            phase = fvdzyk.gmplny(17);
                            break;
                        case -83:
                            // The hash can differ from one process to another because string
                            // hashing in .NET is not guaranteed stable.
                            hash = remainder.ToString(fvedlo.igfdbp(445947)).GetHashCode();
                            phase = -7;
                            break;
                        case -82:
                            phase = -8;
                            break;
                        case -81:
                            // The text length of hash plus a suffix is compared with a looked-up
                            // count. An int prints as 1 to 11 characters, so the outcome turns on
                            // the hash's sign and digits.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445945)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycc.mrtgxl(key, firstText, secondText, assembly, out message);
                            }
                            phase = -6;
                            break;
                        case -80:
                            // Returns a flag from a table entry. Message is null here unless the
                            // formatting case ran before.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvecis.mcinsk.rcxdgt(21);
                            break;
                    }
                }
            }
        }
    
}

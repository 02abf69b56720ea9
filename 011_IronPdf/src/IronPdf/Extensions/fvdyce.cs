/*
 * Handles the fifth link, entered from fvdycd and forwarding to fvdycf.dvgkwd. After the key is
 * reduced by a modulus, a state loop offset by +82 reads route values 88 to 91. One value forwards
 * large keys, one stops on a remainder test, one hops, and one stops with scramble set. A second,
 * phase-driven loop then hashes the remainder and ends by forwarding, writing the message, or
 * returning a flag from fvedlp.igfdbs.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdyce
        {
            internal static bool xeexou(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // The key is reduced once here and is never reduced again in this method. A zero
                // divisor would throw DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4111);
                // Case 0 resets route and state to exactly these values, so dispatch can start
                // over.
                int route = fvedlp.igfdbs(2);
                int state = -21;
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // XORing state before the switch means the literals stored in cases 1 and
                    // default, and in the route default, pick their next case only after masking.
                    state ^= fvedlp.igfdbs(44);
                    switch (state + 82)
                    {
                        case 0:
                            route = fvedlp.igfdbs(2);
                            state = -21;
                            break;
                        case 1:
                            state = -11;
                            break;
                        case 2:
                            switch (route)
                            {
                                case 88:
                                    route = 3;
                                    reroute = true;
                                    break;
                                case 89:
                                    // Key values at or above the bound are forwarded at once to
                                    // fvdycf.dvgkwd, unchanged.
                                    if (key >= (ulong)fvedlp.igfdbs(4112))
                                    {
                                        return fvdycf.dvgkwd(key, firstText, secondText, assembly, out message);
                                    }
                                    route = fvedlp.igfdbs(1);
                                    reroute = true;
                                    break;
                                case 90:
                                    // A high remainder ends dispatch unscrambled. Otherwise route
                                    // 0 becomes a new route after masking.
                                    if (key % (ulong)fvedlp.igfdbs(4113) >= (ulong)fvedlp.igfdbs(4))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = 0;
                                    reroute = true;
                                    break;
                                case 91:
                                    // This exit sets scramble, so the key is XORed before the
                                    // remainder is taken.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = -12;
                                    break;
                            }
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvdzys.xpwrok(44);
                            break;
                    }
                    if (reroute)
                    {
                        // Each reroute applies the same route mask and sends state back to
                        // dispatch.
                        route ^= fvedlp.igfdbs(139);
                        state = fvdzys.xpwrok(44);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4114);
                }
                // The remainder is taken after the optional XOR, and only the hash case reads it.
                ulong remainder = key % (ulong)fvedlp.igfdbs(3863);
                int phase = fvedlp.igfdbs(0);
                // Only a return leaves this loop. An unmatched phase falls to the default case,
                // which restarts from the initial value.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(137);
                    switch (phase)
                    {
                        case 85:
                            // The message shows the key in its reduced, possibly XORed form.
                            message = string.Format(fvedlo.igfdbp(445878), key);
                            phase = fvedlp.igfdbs(1);
                            break;
                        case 86:
                            // Counts characters of hash text plus a suffix. If the hash case has
                            // not run yet, hash is 0 and contributes exactly one character.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445829)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycf.dvgkwd(key, firstText, secondText, assembly, out message);
                            }
                            phase = 13;
                            break;
                        case 87:
                            phase = 15;
                            break;
                        case 88:
                            // string.GetHashCode is not guaranteed stable across processes, so
                            // this hash, and the length test that uses it, can differ between
                            // runs.
                            hash = remainder.ToString(fvedlo.igfdbp(445837)).GetHashCode();
                            phase = 14;
                            break;
                        case 89:
                            // Returns whether the value at index 0 is nonzero. Message is either
                            // null or the formatted key.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvedlp.igfdbs(0);
                            break;
                    }
                }
            }
        }
    
}

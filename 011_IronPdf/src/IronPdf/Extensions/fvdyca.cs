/*
 * Runs one step in a chain of key checks. It reduces the key, then runs a state loop that may pass
 * the call straight to fvdycb.tfksvl, may end with the key left as is, or may end with the key
 * flipped by an XOR. A second loop then forwards to tfksvl, fills the message with the formatted
 * key, or returns a flag. Every mask, case value and threshold comes from fvedlp.igfdbs,
 * fvdvse.vvsmav or fvedlo.igfdbp, so those lookups, not the literals written here, decide which
 * branch runs. The text and assembly arguments are only handed on.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdyca
        {
            internal static bool davatn(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                // The out parameter must be assigned before any return. The final return therefore
                // yields null unless the message case ran earlier.
                message = null;
                int hash = 0;
                // Brings the key into the range below the looked-up divisor. If that divisor were
                // 1000, key 12345 would become 345. A zero divisor would throw
                // DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4097);
                // These start values are the loop's entry point; case 0 puts back exactly these
                // two, which restarts dispatch from the beginning.
                int route = fvedlp.igfdbs(79);
                int state = -5;
                bool scramble = false;
                bool dispatching = true;
                // Each pass first XORs state with a mask, so a literal stored in state during one
                // pass only picks a case after that XOR on the next pass.
                while (dispatching)
                {
                    // Cleared every pass; only the route cases and case 3 set it, and it is acted
                    // on after the switch.
                    bool reroute = false;
                    state ^= fvedlp.igfdbs(132);
                    switch (state + 91)
                    {
                        case 0:
                            route = fvedlp.igfdbs(79);
                            state = -5;
                            break;
                        case 1:
                            // Route selects one of four actions: a remainder test, a plain hop, a
                            // size test that can forward the call, or the scrambling exit. An
                            // unknown route pushes state to a different literal instead.
                            switch (route)
                            {
                                case 87:
                                    // If the key's remainder reaches the threshold, the loop ends
                                    // and scramble stays false. Otherwise the loop picks a new
                                    // route and continues.
                                    if (key % (ulong)fvedlp.igfdbs(86) >= (ulong)fvedlp.igfdbs(26))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = fvedlp.igfdbs(80);
                                    reroute = true;
                                    break;
                                case 88:
                                    route = 12;
                                    reroute = true;
                                    break;
                                case 89:
                                    // A reduced key at or above this bound skips everything below.
                                    // It is forwarded unchanged to the next method, which then
                                    // assigns message.
                                    if (key >= (ulong)fvedlp.igfdbs(4098))
                                    {
                                        return fvdycb.tfksvl(key, firstText, secondText, assembly, out message);
                                    }
                                    route = 3;
                                    reroute = true;
                                    break;
                                case 90:
                                    // This is the only exit that sets scramble, so only this path
                                    // alters the key before the second loop.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = -10;
                                    break;
                            }
                            break;
                        case 2:
                            state = -12;
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvdvse.vvsmav(28);
                            break;
                    }
                    if (reroute)
                    {
                        // A reroute XORs route with its own mask and sends state back to the
                        // dispatch value, so the changed route is read on a later pass.
                        route ^= fvedlp.igfdbs(133);
                        state = fvdvse.vvsmav(28);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4099);
                }
                // The remainder is used only by the hash case below. It is taken after any XOR, so
                // scrambling changes it.
                ulong remainder = key % (ulong)fvedlp.igfdbs(4100);
                int phase = fvedlp.igfdbs(14);
                // Leaves only through a return. Like state above, phase is XORed on every pass
                // before the switch.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(130);
                    switch (phase)
                    {
                        case 91:
                            // Formats the remainder with a looked-up format string and hashes the
                            // text. string.GetHashCode is not guaranteed to give the same value in
                            // another process.
                            hash = remainder.ToString(fvedlo.igfdbp(445965)).GetHashCode();
                            phase = fvedlp.igfdbs(79);
                            break;
                        case 92:
                            // Counts the characters of the hash text plus a suffix. A hash of
                            // -12345 gives 6 plus the suffix length. A hash still at 0 gives 1.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445971)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdycb.tfksvl(key, firstText, secondText, assembly, out message);
                            }
                            phase = 12;
                            break;
                        case 93:
                            // Writes the reduced key, after any XOR, into the message through a
                            // looked-up format.
                            message = string.Format(fvedlo.igfdbp(445972), key);
                            phase = 14;
                            break;
                        case 94:
                            phase = 15;
                            break;
                        case 95:
                            // The result is whether the value at index 0 is nonzero. The message
                            // keeps what the message case set, or null.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvedlp.igfdbs(14);
                            break;
                    }
                }
            }
        }
    
}

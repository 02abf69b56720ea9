/*
 * Acts as the link after fvdyci, forwarding to fvdyck.xctisb. The key is reduced, and a dispatcher
 * offset by -91 then reads routes -88 to -85 through a +88 shift. Those routes can stop on a
 * remainder test, forward large keys, hop to another route, or stop with the XOR flag set. The
 * phase loop that follows hashes the remainder and ends by forwarding, setting the message or
 * returning a flag. All branching values come from table lookups.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Linq;
namespace IronPdf.Extensions
{
        internal static class fvdycj
        {
            internal static bool ooncpl(ulong key, string firstText, string secondText, Assembly assembly, out string message)
            {
                message = null;
                int hash = 0;
                // Reduces the key once; later comparisons and any forwarded call use this value. A
                // zero divisor throws DivideByZeroException.
                key %= (ulong)fvedlp.igfdbs(4130);
                // Case 1 reloads these two start values, which restarts dispatch.
                int route = fvdvse.vvsmav(35);
                int state = fvedlp.igfdbs(80);
                bool scramble = false;
                bool dispatching = true;
                while (dispatching)
                {
                    bool reroute = false;
                    // The XOR comes before the -91 offset, so only masked values of 91 to 94 reach
                    // the four cases.
                    state ^= fvedlp.igfdbs(129);
                    switch (state - 91)
                    {
                        case 0:
                            // Adding 88 turns routes -88 to -85 into cases 0 to 3. Other routes
                            // move only state.
                            switch (route + 88)
                            {
                                case 0:
                                    // Stops dispatch unscrambled when the remainder reaches its
                                    // threshold. Otherwise a looked-up route is masked next.
                                    if (key % (ulong)fvedlp.igfdbs(4132) >= (ulong)fvedlp.igfdbs(3))
                                    {
                                        dispatching = false;
                                        break;
                                    }
                                    route = fvecis.mcinsk.rcxdgt(20);
                                    reroute = true;
                                    break;
                                case 1:
                                    // Keys at or above the bound are forwarded at once;
                                    // fvdyck.xctisb then decides the result and the message.
                                    if (key >= (ulong)fvedlp.igfdbs(4131))
                                    {
                                        return fvdyck.xctisb(key, firstText, secondText, assembly, out message);
                                    }
                                    route = -3;
                                    reroute = true;
                                    break;
                                case 2:
                                    route = -1;
                                    reroute = true;
                                    break;
                                case 3:
                                    // The scrambling exit is the only way the key XOR below
                                    // applies.
                                    scramble = true;
                                    dispatching = false;
                                    break;
                                default:
                                    state = 12;
                                    break;
                            }
                            break;
                        case 1:
                            route = fvdvse.vvsmav(35);
                            state = fvedlp.igfdbs(80);
                            break;
                        case 2:
                            state = 13;
                            break;
                        case 3:
                            reroute = true;
                            break;
                        default:
                            state = fvedlp.igfdbs(59);
                            break;
                    }
                    if (reroute)
                    {
                        // Masks route and resets state together, so the new route is read only
                        // after another dispatch pass.
                        route ^= fvedlp.igfdbs(134);
                        state = fvedlp.igfdbs(59);
                    }
                }
                if (scramble)
                {
                    key ^= (ulong)fvedlp.igfdbs(4133);
                }
                // The remainder reflects the optional XOR, and only the hash case reads it.
                ulong remainder = key % (ulong)fvedlp.igfdbs(4134);
                int phase = fvedlp.igfdbs(31);
                // Exits only by return. Phase is masked on each pass, and the default case
                // restarts it.
                while (true)
                {
                    phase ^= fvedlp.igfdbs(133);
                    switch (phase)
                    {
                        case 91:
                            phase = fvedlp.igfdbs(81);
                            break;
                        case 92:
                            // Measures the hash text plus a suffix in characters. A negative hash
                            // adds one for the minus sign, so -5 counts as 2.
                            if (string.Concat(hash.ToString(), fvedlo.igfdbp(445754)).ToArray().Count() >= fvedlp.igfdbs(3))
                            {
                                return fvdyck.xctisb(key, firstText, secondText, assembly, out message);
                            }
                            phase = 10;
                            break;
                        case 93:
                            // Hashes the formatted remainder. string.GetHashCode is not guaranteed
                            // stable across processes.
                            hash = remainder.ToString(fvedlo.igfdbp(445699)).GetHashCode();
                            phase = 8;
                            break;
                        case 94:
                            // Puts the reduced, possibly XORed key into the message.
                            message = string.Format(fvedlo.igfdbp(445697), key);
                            phase = 11;
                            break;
                        case 95:
                            // The result is the nonzero test of the value at index 0.
                            return fvedlp.igfdbs(0) != 0;
                        default:
                            phase = fvedlp.igfdbs(31);
                            break;
                    }
                }
            }
        }
    
}

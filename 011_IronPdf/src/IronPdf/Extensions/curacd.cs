/*
 * Carries out one link of the seed-checking chain, as wcrknd. It reduces the seed modulo a
 * curcik.emplcv value and runs a local state machine. Unlike a direct state switch, step 4 turns
 * state into selector by subtracting 171, and selector picks steps 9 to 12. Those steps compare
 * the seed with bounds, rewrite state or XOR the seed. An inner check dispatch hashes a remainder,
 * tests a text length and formats message. The method returns curcik.emplcv(0) != 0 directly, or
 * passes the working seed on to curace.uetxmq.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Has no fields; the chain link keeps everything in wcrknd's locals.
    /// </summary>
    internal static class curacd
    {
        /// <summary>
        /// first, second and assembly go on untouched to curace.uetxmq. message is filled either
        /// here or by that call.
        /// </summary>
        internal static bool wcrknd(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // selector replaces the start variable used by neighbouring links: it is state minus
            // 171 and chooses among steps 9 to 12.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, selector = 0;
            message = null;
            // A zero divisor would throw DivideByZeroException. All later comparisons, and the
            // forwarded value, use the reduced seed.
            seed %= (ulong)curcik.emplcv(3429);
            // Entry is step 7, which sets both state and value at once. Branch 2 also returns
            // here, resetting both.
            var step = 7;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        state ^= curcik.emplcv(2882);
                        step = 3;
                        break;
                    case 1:
                        // Pipeline: XOR value, copy it back at step 20, add 170 at step 2 and
                        // dispatch at step 18. A XOR result of -170 gives branch 0 and leads to
                        // step 4, which computes selector.
                        mixed = value ^ curcik.emplcv(2643);
                        step = 20;
                        break;
                    case 2:
                        branch = value + 170;
                        step = 18;
                        break;
                    case 3:
                        value = curbls.guphaf(122);
                        step = 1;
                        break;
                    case 4:
                        // For example, state 172 gives selector 1 and leads to step 10. A state
                        // outside 171 to 174 falls to step 5.
                        selector = state - 171;
                        step = 16;
                        break;
                    case 5:
                        value = -21;
                        step = 1;
                        break;
                    case 6:
                        value = -28;
                        step = 1;
                        break;
                    case 7:
                        state = curcik.emplcv(88);
                        value = cuqxof.ijewcy(150);
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        // At or above the bound, step 22 has no case, so the default hands off to
                        // curace.uetxmq. Below it, state becomes 30 and the loop goes round via
                        // step 0.
                        if (seed >= (ulong)curcik.emplcv(3430))
                        {
                            step = 22;
                            break;
                        }
                        state = 30;
                        step = 0;
                        break;
                    case 10:
                        // A large enough remainder skips the XOR in step 12 and goes to step 13. A
                        // smaller one stores a new state from emplcv(91).
                        if (seed % (ulong)curcik.emplcv(2278) >= (ulong)curcik.emplcv(15))
                        {
                            step = 13;
                            break;
                        }
                        state = curcik.emplcv(91);
                        step = 0;
                        break;
                    case 11:
                        state = 31;
                        step = 0;
                        break;
                    case 12:
                        // Alters the seed before the remainder is taken, so any later forwarding
                        // passes the XORed seed.
                        seed ^= (ulong)curcik.emplcv(3431);
                        step = 13;
                        break;
                    case 13:
                        // Divisor from emplcv(3432); it must not be zero.
                        remainder = seed % (ulong)curcik.emplcv(3432);
                        step = 15;
                        break;
                    case 14:
                        // Every pass XORs check, so the constants stored at steps 15, 17, 19 and
                        // 21 are matched only after this XOR. Unmatched values reload check at
                        // step 15.
                        check ^= curcik.emplcv(2884);
                        switch (check)
                        {
                            case 182:
                                // hash's decimal text has 1 to 11 characters; for example, -5
                                // gives 2. A total of at least emplcv(4) jumps to step 22 and
                                // delegates. Otherwise check gets emplcv(80) and is dispatched
                                // again.
                                if (string.Concat(hash.ToString(), curcin.empldf("", 58439)).ToArray().Count() >= curcik.emplcv(4))
                                {
                                    step = 22;
                                    break;
                                }
                                check = curcik.emplcv(80);
                                step = 14;
                                break;
                            case 183:
                                step = 17;
                                break;
                            case 184:
                                // The only write to message in this method: the reduced seed
                                // formatted by a curcin.empldf string.
                                message = string.Format(curcin.empldf("", 61946), seed);
                                step = 19;
                                break;
                            case 185:
                                // Only the hash of the formatted remainder is kept, and only its
                                // text length matters later.
                                hash = remainder.ToString(curcin.empldf("", 62066)).GetHashCode();
                                step = 21;
                                break;
                            case 186:
                                // This direct return depends on curcik.emplcv(0), not on any
                                // local.
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 15;
                                break;
                        }
                        break;
                    case 15:
                        check = curcik.emplcv(79);
                        step = 14;
                        break;
                    case 16:
                        // Selector 0 to 3 leads to steps 9 to 12. Any other selector sets value =
                        // -21 at step 5 and runs the pipeline again.
                        switch (selector)
                        {
                            case 0:
                                step = 9;
                                break;
                            case 1:
                                step = 10;
                                break;
                            case 2:
                                step = 11;
                                break;
                            case 3:
                                step = 12;
                                break;
                            default:
                                step = 5;
                                break;
                        }
                        break;
                    case 17:
                        check = 0;
                        step = 14;
                        break;
                    case 18:
                        // Maps branch 0 to 3 onto steps 4, 6, 7 and 8. Other values reload value
                        // from curbls.guphaf(122) at step 3.
                        switch (branch)
                        {
                            case 0:
                                step = 4;
                                break;
                            case 1:
                                step = 6;
                                break;
                            case 2:
                                step = 7;
                                break;
                            case 3:
                                step = 8;
                                break;
                            default:
                                step = 3;
                                break;
                        }
                        break;
                    case 19:
                        check = 13;
                        step = 14;
                        break;
                    case 20:
                        value = mixed;
                        step = 2;
                        break;
                    case 21:
                        check = 1;
                        step = 14;
                        break;
                    default:
                        // Reached from step 22 or any other number without a case; the result then
                        // comes from curace.uetxmq.
                        return curace.uetxmq(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

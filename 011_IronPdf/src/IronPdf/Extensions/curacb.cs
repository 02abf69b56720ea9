/*
 * Runs one link of a chained test on a ulong seed. yamdql first reduces the seed modulo a
 * curcik.emplcv value, then drives a switch-based state machine whose step, state, value and check
 * variables all live in locals, so calls share no state. Along the way it may XOR the seed, take a
 * second remainder, hash that remainder's formatted text and format a message from the seed. It
 * ends either by returning curcik.emplcv(0) != 0, or by passing the current seed, both strings,
 * the assembly and the message slot to curacc.gyhkaq whenever step names a number with no case.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Declares no fields, so all working data sits in yamdql's locals.
    /// </summary>
    internal static class curacb
    {
        /// <summary>
        /// first, second and assembly go on unchanged to curacc.gyhkaq. message is an out value, so
        /// every exit either sets it here or leaves it to gyhkaq.
        /// </summary>
        internal static bool yamdql(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            // hash and remainder carry results between steps: step 10 sets remainder, the hashing
            // case reads it, and the length test later reads hash.
            var hash = default(int);
            ulong remainder = 0;
            // state, value, mixed and branch choose the outer steps. check chooses the inner cases
            // in step 11. start only feeds state once, at step 13.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, start = 0;
            // An out parameter must be assigned before any return. It stays null unless the
            // formatting case runs or the next method replaces it.
            message = null;
            // The seed is narrowed before any step reads it. A zero divisor would throw
            // DivideByZeroException. The reduced, and possibly XORed, seed is what gets forwarded,
            // not the caller's value.
            seed %= (ulong)curcik.emplcv(3419);
            // Entry path: step 4 loads start, step 13 copies it into state, then step 5 sets value
            // = -2 and enters the value pipeline at step 1.
            var step = 4;
            // The loop has only two exits, the return inside step 11 and the delegating default.
            // Every other case sets step and loops.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // Changes state by XOR before step 3 reloads value, so the next visit to
                        // step 7 switches on a new state.
                        state ^= curcik.emplcv(2331);
                        step = 3;
                        break;
                    case 1:
                        // Value pipeline: step 1 XORs value, step 17 copies the result back, step
                        // 2 adds 172 and step 15 maps the sum to a step. For example, a XOR result
                        // of -170 gives branch 2 and leads to step 7.
                        mixed = value ^ curcik.emplcv(2511);
                        step = 17;
                        break;
                    case 2:
                        branch = value + 172;
                        step = 15;
                        break;
                    case 3:
                        value = curbls.guphaf(114);
                        step = 1;
                        break;
                    case 4:
                        start = curcik.emplcv(1);
                        step = 13;
                        break;
                    case 5:
                        value = -2;
                        step = 1;
                        break;
                    case 6:
                        value = -4;
                        step = 1;
                        break;
                    case 7:
                        // Only states 168 to 171 act on the seed. Any other state sets value = -3
                        // and goes round the pipeline again.
                        switch (state)
                        {
                            case 168:
                                // If the seed's remainder reaches the threshold, the seed XOR of
                                // step 9 is skipped and the remainder is taken at once. Otherwise
                                // state is replaced and the loop goes through step 0.
                                if (seed % (ulong)curcik.emplcv(3421) >= (ulong)curcik.emplcv(5))
                                {
                                    step = 10;
                                    break;
                                }
                                state = curcik.emplcv(4);
                                step = 0;
                                break;
                            case 169:
                                // A seed at or above this bound jumps to step 19. That step has no
                                // case, so it falls to the default that calls curacc.gyhkaq.
                                if (seed >= (ulong)curcik.emplcv(3420))
                                {
                                    step = 19;
                                    break;
                                }
                                state = 0;
                                step = 0;
                                break;
                            case 170:
                                state = 2;
                                step = 0;
                                break;
                            case 171:
                                // Routes through step 9, so the seed is XORed before its remainder
                                // is taken.
                                step = 9;
                                break;
                            default:
                                value = -3;
                                step = 1;
                                break;
                        }
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        seed ^= (ulong)curcik.emplcv(3422);
                        step = 10;
                        break;
                    case 10:
                        // Another divisor from curcik.emplcv; it must be non-zero here as well.
                        // Step 12 then primes check.
                        remainder = seed % (ulong)curcik.emplcv(3423);
                        step = 12;
                        break;
                    case 11:
                        // check is XORed on every entry to this step. A value stored in check
                        // before looping back is therefore matched only after this XOR, and
                        // unmatched results restart at step 12.
                        check ^= curcik.emplcv(2881);
                        switch (check)
                        {
                            case 172:
                                // Hashes remainder's text as formatted by a curcin.empldf string.
                                // Only the length of hash's decimal form is read later.
                                hash = remainder.ToString(curcin.empldf("", 61160)).GetHashCode();
                                check = 30;
                                step = 11;
                                break;
                            case 173:
                                // The only place this method writes message: the reduced seed
                                // formatted into a curcin.empldf string.
                                message = string.Format(curcin.empldf("", 60658), seed);
                                step = 14;
                                break;
                            case 174:
                                step = 16;
                                break;
                            case 175:
                                // hash.ToString() has 1 to 11 characters; 0 gives "0" and
                                // int.MinValue gives "-2147483648". With the suffix added, a total
                                // below emplcv(4) leads to step 18, otherwise to step 19 and
                                // delegation.
                                step = string.Concat(hash.ToString(), curcin.empldf("", 63395)).ToArray().Count() < curcik.emplcv(4) ? 18 : 19;
                                break;
                            case 176:
                                // The one direct return. Its value comes from curcik.emplcv(0)
                                // alone, not from the seed or message.
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 12;
                                break;
                        }
                        break;
                    case 12:
                        check = curcik.emplcv(92);
                        step = 11;
                        break;
                    case 13:
                        state = start;
                        step = 5;
                        break;
                    case 14:
                        check = 1;
                        step = 11;
                        break;
                    case 15:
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
                    case 16:
                        check = 31;
                        step = 11;
                        break;
                    case 17:
                        value = mixed;
                        step = 2;
                        break;
                    case 18:
                        check = 28;
                        step = 11;
                        break;
                    default:
                        // Taken for step 19 and any other number without a case, so both the
                        // result and message come from curacc.gyhkaq.
                        return curacc.gyhkaq(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

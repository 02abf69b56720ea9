/*
 * Performs one link of the seed-checking chain, as scrjwo. It reduces the seed modulo a
 * curcik.emplcv value, then loops a switch on step over locals. Step 4 turns state into selector
 * by adding 169, and selector chooses steps 9 to 12. Those steps reset state, test the seed
 * against bounds or XOR it. An inner check dispatch formats message, hashes a remainder and tests
 * a text length. The loop returns curcik.emplcv(0) != 0 directly, or calls curacj.lxdnfb for any
 * unmatched step.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// No fields; scrjwo holds its progress in locals only.
    /// </summary>
    internal static class curaci
    {
        /// <summary>
        /// first, second and assembly are forwarded unchanged to curacj.lxdnfb. message is assigned
        /// here or by that call.
        /// </summary>
        internal static bool scrjwo(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // selector, which is state + 169, picks steps 9 to 12. value, mixed and branch pick
            // outer steps, and check drives step 14.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, selector = 0;
            message = null;
            // A zero divisor would throw DivideByZeroException. The reduced seed feeds the bound
            // tests and the handoff.
            seed %= (ulong)curcik.emplcv(3449);
            // Entry is step 7: state from curbls.guphaf(114) and value = -8 are set together.
            // Branch 2 repeats this reset.
            var step = 7;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        state ^= curcik.emplcv(2508);
                        step = 3;
                        break;
                    case 1:
                        // XOR with emplcv(2331), copy back at step 20, then +179 at step 2. A XOR
                        // result of -179 gives branch 0 and step 4.
                        mixed = value ^ curcik.emplcv(2331);
                        step = 20;
                        break;
                    case 2:
                        branch = value + 179;
                        step = 18;
                        break;
                    case 3:
                        value = curbls.guphaf(122);
                        step = 1;
                        break;
                    case 4:
                        // For example, state -167 gives selector 2 and leads to step 11. A state
                        // outside -169 to -166 falls to step 5.
                        selector = state + 169;
                        step = 16;
                        break;
                    case 5:
                        value = -25;
                        step = 1;
                        break;
                    case 6:
                        value = -26;
                        step = 1;
                        break;
                    case 7:
                        state = curbls.guphaf(114);
                        value = -8;
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        state = -16;
                        step = 0;
                        break;
                    case 10:
                        // At or above the bound, step 22 has no case, so the default calls
                        // curacj.lxdnfb. Below it, state becomes -2.
                        if (seed >= (ulong)curcik.emplcv(3450))
                        {
                            step = 22;
                            break;
                        }
                        state = -2;
                        step = 0;
                        break;
                    case 11:
                        // A remainder of at least emplcv(5) skips the XOR in step 12 and goes to
                        // step 13. Otherwise state comes from cuqxdd.wndteb(76).
                        if (seed % (ulong)curcik.emplcv(3451) >= (ulong)curcik.emplcv(5))
                        {
                            step = 13;
                            break;
                        }
                        state = cuqxdd.wndteb(76);
                        step = 0;
                        break;
                    case 12:
                        // The seed is XORed before its remainder is taken, so a later handoff
                        // carries this changed value.
                        seed ^= (ulong)curcik.emplcv(3452);
                        step = 13;
                        break;
                    case 13:
                        // Divisor from emplcv(3453), which must be non-zero. Step 15 then loads
                        // check.
                        remainder = seed % (ulong)curcik.emplcv(3453);
                        step = 15;
                        break;
                    case 14:
                        // check is XORed on each pass. Values stored before looping, such as 27,
                        // 24 and 31, are matched after this XOR, and unmatched ones reload check
                        // at step 15.
                        check ^= curcik.emplcv(2406);
                        switch (check)
                        {
                            case 179:
                                // Writes message from the reduced seed, then sets check to 27 and
                                // dispatches again.
                                message = string.Format(curcin.empldf("", 63678), seed);
                                check = 27;
                                step = 14;
                                break;
                            case 180:
                                step = 17;
                                break;
                            case 181:
                                // Keeps only the hash of the remainder's formatted text.
                                hash = remainder.ToString(curcin.empldf("", 58039)).GetHashCode();
                                step = 19;
                                break;
                            case 182:
                                // The decimal text of hash has 1 to 11 characters. Below emplcv(4)
                                // the loop goes to step 21; otherwise step 22 forwards.
                                step = string.Concat(hash.ToString(), curcin.empldf("", 59166)).ToArray().Count() < curcik.emplcv(4) ? 21 : 22;
                                break;
                            case 183:
                                // Returns based on curcik.emplcv(0) alone.
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 15;
                                break;
                        }
                        break;
                    case 15:
                        check = curcik.emplcv(88);
                        step = 14;
                        break;
                    case 16:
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
                        check = 24;
                        step = 14;
                        break;
                    case 18:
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
                        check = curcik.emplcv(89);
                        step = 14;
                        break;
                    case 20:
                        value = mixed;
                        step = 2;
                        break;
                    case 21:
                        check = 31;
                        step = 14;
                        break;
                    default:
                        // Step 22 and any other unmatched number forward to curacj.lxdnfb.
                        return curacj.lxdnfb(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

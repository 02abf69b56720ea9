/*
 * Performs one link of the seed-checking chain, as afmebt. It reduces the seed modulo a
 * curcik.emplcv value and runs a switch-driven loop over locals. Step 4 converts state into
 * selector by adding 167, and selector picks steps 9 to 12. Those steps reset state, compare the
 * seed or XOR it. A second dispatch on check hashes a remainder, tests a length and writes
 * message. The loop ends by returning curcik.emplcv(0) != 0, or by calling curach.qidacx for an
 * unmatched step.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// No fields; afmebt keeps its progress in locals.
    /// </summary>
    internal static class curacg
    {
        /// <summary>
        /// first, second and assembly are passed unchanged to curach.qidacx. message is set here or
        /// by that call.
        /// </summary>
        internal static bool afmebt(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // selector, which is state + 167, chooses steps 9 to 12. value, mixed and branch pick
            // outer steps; check drives step 14.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, selector = 0;
            message = null;
            // A zero divisor would throw DivideByZeroException. The reduced seed is what the bound
            // tests read and what is forwarded.
            seed %= (ulong)curcik.emplcv(3442);
            // Entry is step 6, which sets state from cuqxdd.wndteb(70) and value = -31 together.
            // Branch 1 reruns this reset.
            var step = 6;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        state ^= curcik.emplcv(2513);
                        step = 3;
                        break;
                    case 1:
                        // value is XORed with emplcv(2643), copied back at step 20 and given +177
                        // at step 2. A XOR result of -176 gives branch 1 and a return to step 6.
                        mixed = value ^ curcik.emplcv(2643);
                        step = 20;
                        break;
                    case 2:
                        branch = value + 177;
                        step = 18;
                        break;
                    case 3:
                        value = cuqxdd.wndteb(69);
                        step = 1;
                        break;
                    case 4:
                        // For example, state -166 gives selector 1 and leads to step 10. A state
                        // outside -167 to -164 falls to step 5.
                        selector = state + 167;
                        step = 16;
                        break;
                    case 5:
                        value = -29;
                        step = 1;
                        break;
                    case 6:
                        state = cuqxdd.wndteb(70);
                        value = -31;
                        step = 1;
                        break;
                    case 7:
                        value = -30;
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        // State is replaced from cuqxdd.wndteb(92) and passes through the step 0
                        // XOR.
                        state = cuqxdd.wndteb(92);
                        step = 0;
                        break;
                    case 10:
                        // A remainder of at least emplcv(58) jumps to step 13 without the XOR in
                        // step 12. A smaller one sets state to -10.
                        if (seed % (ulong)curcik.emplcv(2130) >= (ulong)curcik.emplcv(58))
                        {
                            step = 13;
                            break;
                        }
                        state = -10;
                        step = 0;
                        break;
                    case 11:
                        // At or above the bound, step 22 has no case, so the default hands off to
                        // curach.qidacx.
                        if (seed >= (ulong)curcik.emplcv(3443))
                        {
                            step = 22;
                            break;
                        }
                        state = -16;
                        step = 0;
                        break;
                    case 12:
                        // XORing here means any later handoff carries the altered seed.
                        seed ^= (ulong)curcik.emplcv(3444);
                        step = 13;
                        break;
                    case 13:
                        // Divisor from emplcv(3445), which must be non-zero. Step 15 then loads
                        // check from curbls.guphaf(122).
                        remainder = seed % (ulong)curcik.emplcv(3445);
                        step = 15;
                        break;
                    case 14:
                        // check is XORed each time. Stored values such as -6, -25 and -26 are
                        // matched after this XOR, and unmatched results reload check at step 15.
                        check ^= curcik.emplcv(2513);
                        switch (check)
                        {
                            case -180:
                                // hash's decimal text has 1 to 11 characters. If the total reaches
                                // emplcv(4), step 22 forwards. Otherwise check becomes -25 and is
                                // dispatched again.
                                if (string.Concat(hash.ToString(), curcin.empldf("", 57845)).ToArray().Count() >= curcik.emplcv(4))
                                {
                                    step = 22;
                                    break;
                                }
                                check = -25;
                                step = 14;
                                break;
                            case -179:
                                // message gets the reduced seed in a curcin.empldf format string.
                                message = string.Format(curcin.empldf("", 59172), seed);
                                step = 17;
                                break;
                            case -178:
                                step = 19;
                                break;
                            case -177:
                                // Only the hash of the formatted remainder is kept for the length
                                // test.
                                hash = remainder.ToString(curcin.empldf("", 62311)).GetHashCode();
                                step = 21;
                                break;
                            case -176:
                                // Direct return depending solely on curcik.emplcv(0).
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 15;
                                break;
                        }
                        break;
                    case 15:
                        check = curbls.guphaf(122);
                        step = 14;
                        break;
                    case 16:
                        // Selector 0 to 3 leads to steps 9 to 12. Other values set value = -29 and
                        // run the pipeline again.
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
                        check = -6;
                        step = 14;
                        break;
                    case 18:
                        // Maps branch 0 to 3 onto steps 4, 6, 7 and 8. Others reload value from
                        // cuqxdd.wndteb(69) at step 3.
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
                        check = cuqxdd.wndteb(67);
                        step = 14;
                        break;
                    case 20:
                        value = mixed;
                        step = 2;
                        break;
                    case 21:
                        check = -26;
                        step = 14;
                        break;
                    default:
                        // Step 22 and any other unmatched number forward to curach.qidacx.
                        return curach.qidacx(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

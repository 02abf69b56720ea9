/*
 * Performs one link of the seed-checking chain, as gyhkaq. It reduces the seed modulo a
 * curcik.emplcv value and then loops through a switch on step using only locals. An outer pipeline
 * of XOR, subtract and dispatch selects state cases that compare the seed with bounds or XOR it.
 * An inner check dispatch hashes a remainder, measures text length and formats message. The method
 * returns curcik.emplcv(0) != 0 from one inner case; every unmatched step hands the working seed
 * and the untouched arguments to curacd.wcrknd.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// No fields; each call's progress is held in gyhkaq's locals.
    /// </summary>
    internal static class curacc
    {
        /// <summary>
        /// first, second and assembly are only passed on to curacd.wcrknd. message is assigned
        /// either here or by that call before the method returns.
        /// </summary>
        internal static bool gyhkaq(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // start seeds state once. value, mixed and branch form the outer pipeline; check feeds
            // the inner dispatch at step 11.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, start = 0;
            // Set before the loop so that the direct return at case -178 leaves a defined value
            // even when no message was formatted.
            message = null;
            // If curcik.emplcv(3424) were 0, this line would throw DivideByZeroException. Every
            // later test uses this reduced seed.
            seed %= (ulong)curcik.emplcv(3424);
            // Starts at step 4: state gets curbls.guphaf(107) through steps 4 and 13, then step 5
            // sets value = 12 before the pipeline.
            var step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // Applies an XOR to state before a fresh value is loaded at step 3, so a
                        // later visit to step 6 can match a different case.
                        state ^= curcik.emplcv(2884);
                        step = 3;
                        break;
                    case 1:
                        // mixed is value XOR an emplcv result. Step 17 copies it into value and
                        // step 2 subtracts 182, so a XOR result of 183 yields branch 1 and step 6.
                        mixed = value ^ curcik.emplcv(2310);
                        step = 17;
                        break;
                    case 2:
                        branch = value - 182;
                        step = 15;
                        break;
                    case 3:
                        value = curcik.emplcv(3);
                        step = 1;
                        break;
                    case 4:
                        start = curbls.guphaf(107);
                        step = 13;
                        break;
                    case 5:
                        value = 12;
                        step = 1;
                        break;
                    case 6:
                        // Only states -177 to -174 advance the seed logic. Other states set value
                        // from emplcv(4) and rerun the pipeline.
                        switch (state)
                        {
                            case -177:
                                // State is replaced with a curbwl.addbxp result rather than a
                                // constant, and the loop continues through step 0.
                                state = curbwl.addbxp(110);
                                step = 0;
                                break;
                            case -176:
                                // At or above the bound, the method jumps to step 19, which no
                                // case handles, and delegates to curacd.wcrknd.
                                if (seed >= (ulong)curcik.emplcv(3425))
                                {
                                    step = 19;
                                    break;
                                }
                                state = -26;
                                step = 0;
                                break;
                            case -175:
                                // A remainder at or above emplcv(58) goes straight to step 10. A
                                // smaller one sets state to -27 and loops again.
                                if (seed % (ulong)curcik.emplcv(3426) >= (ulong)curcik.emplcv(58))
                                {
                                    step = 10;
                                    break;
                                }
                                state = -27;
                                step = 0;
                                break;
                            case -174:
                                // Step 9 XORs the seed before step 10 takes the remainder, so
                                // forwarding after this point passes the altered seed.
                                step = 9;
                                break;
                            default:
                                value = curcik.emplcv(4);
                                step = 1;
                                break;
                        }
                        break;
                    case 7:
                        value = 13;
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        seed ^= (ulong)curcik.emplcv(3427);
                        step = 10;
                        break;
                    case 10:
                        // The divisor must be non-zero. Step 12 then loads check from
                        // curalf.vbhixz.kpleib(94).
                        remainder = seed % (ulong)curcik.emplcv(3428);
                        step = 12;
                        break;
                    case 11:
                        // check is XORed each time step 11 runs. Values stored before looping
                        // back, such as -4 or -6, are matched after this XOR. Results outside -182
                        // to -178 reset through step 12.
                        check ^= curcik.emplcv(1803);
                        switch (check)
                        {
                            case -182:
                                // Length of hash's decimal text, 1 to 11 characters, plus a
                                // suffix. If the total reaches emplcv(4), step 19 delegates.
                                // Otherwise check becomes -4 and the dispatch repeats.
                                if (string.Concat(hash.ToString(), curcin.empldf("", 61856)).ToArray().Count() >= curcik.emplcv(4))
                                {
                                    step = 19;
                                    break;
                                }
                                check = -4;
                                step = 11;
                                break;
                            case -181:
                                // The remainder's text comes from a curcin.empldf format, and only
                                // its hash is kept.
                                hash = remainder.ToString(curcin.empldf("", 62288)).GetHashCode();
                                step = 14;
                                break;
                            case -180:
                                // message holds the reduced seed inside a curcin.empldf format
                                // string.
                                message = string.Format(curcin.empldf("", 59942), seed);
                                step = 16;
                                break;
                            case -179:
                                step = 18;
                                break;
                            case -178:
                                // Returns from curcik.emplcv(0) alone, independent of the seed.
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 12;
                                break;
                        }
                        break;
                    case 12:
                        check = curalf.vbhixz.kpleib(94);
                        step = 11;
                        break;
                    case 13:
                        state = start;
                        step = 5;
                        break;
                    case 14:
                        check = -6;
                        step = 11;
                        break;
                    case 15:
                        // Maps branch 0 to 3 onto steps 4, 6, 7 and 8. Step 4 reloads start, and
                        // any other branch reloads value at step 3.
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
                        check = curbls.guphaf(112);
                        step = 11;
                        break;
                    case 17:
                        value = mixed;
                        step = 2;
                        break;
                    case 18:
                        check = -3;
                        step = 11;
                        break;
                    default:
                        // Catches step 19 and any other unmatched step, so the result comes from
                        // curacd.wcrknd.
                        return curacd.wcrknd(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

/*
 * Runs one link of the seed-checking chain, as qidacx. The seed is reduced modulo a curcik.emplcv
 * value before a local state machine starts. An outer pipeline (XOR, +181, branch table) reaches
 * step 7, whose state cases compare the seed with bounds, XOR it or replace state. An inner check
 * dispatch at step 11 hashes a remainder, writes message and tests a text length. Exits are the
 * direct curcik.emplcv(0) != 0 return and delegation to curaci.scrjwo for any unmatched step.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Declares no fields; qidacx works entirely in locals.
    /// </summary>
    internal static class curach
    {
        /// <summary>
        /// first, second and assembly pass untouched to curaci.scrjwo. message is always assigned
        /// before the method returns.
        /// </summary>
        internal static bool qidacx(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // start holds emplcv(92) for the first state. check is used only by the inner dispatch
            // at step 11.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, start = 0;
            message = null;
            // Throws DivideByZeroException if the divisor is zero. The reduced seed drives every
            // test and is what gets forwarded.
            seed %= (ulong)curcik.emplcv(3446);
            // Steps 4 and 13 set state from emplcv(92), and step 5 sets value = -28 before the
            // pipeline.
            var step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // XORs state before value is redrawn from curbls.guphaf(107).
                        state ^= curcik.emplcv(2310);
                        step = 3;
                        break;
                    case 1:
                        // value XOR emplcv(2513) is copied back and raised by 181. A XOR result of
                        // -180 gives branch 1 and step 6.
                        mixed = value ^ curcik.emplcv(2513);
                        step = 17;
                        break;
                    case 2:
                        branch = value + 181;
                        step = 15;
                        break;
                    case 3:
                        value = curbls.guphaf(107);
                        step = 1;
                        break;
                    case 4:
                        start = curcik.emplcv(92);
                        step = 13;
                        break;
                    case 5:
                        value = -28;
                        step = 1;
                        break;
                    case 6:
                        value = cuqxdd.wndteb(82);
                        step = 1;
                        break;
                    case 7:
                        // States 167 to 170 act on the seed. Others set value = -31 and go round
                        // again.
                        switch (state)
                        {
                            case 167:
                                state = 18;
                                step = 0;
                                break;
                            case 168:
                                // At or above the bound, step 19 has no case, so control goes to
                                // the default and curaci.scrjwo.
                                if (seed >= (ulong)curcik.emplcv(3447))
                                {
                                    step = 19;
                                    break;
                                }
                                state = curcik.emplcv(91);
                                step = 0;
                                break;
                            case 169:
                                // A remainder of at least emplcv(14) goes to step 10 without
                                // XORing the seed. Otherwise state becomes 31.
                                if (seed % (ulong)curcik.emplcv(2903) >= (ulong)curcik.emplcv(14))
                                {
                                    step = 10;
                                    break;
                                }
                                state = 31;
                                step = 0;
                                break;
                            case 170:
                                // Step 9 XORs the seed first, so a later handoff carries the
                                // changed value.
                                step = 9;
                                break;
                            default:
                                value = -31;
                                step = 1;
                                break;
                        }
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        seed ^= (ulong)curcik.emplcv(3448);
                        step = 10;
                        break;
                    case 10:
                        // Divisor from emplcv(3234), which must be non-zero. Step 12 then loads
                        // check from cuqxdd.wndteb(76).
                        remainder = seed % (ulong)curcik.emplcv(3234);
                        step = 12;
                        break;
                    case 11:
                        // Every entry XORs check, so -8, -7, -5 and the kpleib value set earlier
                        // are matched after this XOR. Unmatched results reload check at step 12.
                        check ^= curcik.emplcv(2879);
                        switch (check)
                        {
                            case -173:
                                // Stores the hash of the remainder's formatted text, then sets
                                // check to -8 and dispatches again without leaving step 11.
                                hash = remainder.ToString(curcin.empldf("", 59898)).GetHashCode();
                                check = -8;
                                step = 11;
                                break;
                            case -172:
                                step = 14;
                                break;
                            case -171:
                                // The reduced seed is formatted into message with a curcin.empldf
                                // string.
                                message = string.Format(curcin.empldf("", 60566), seed);
                                step = 16;
                                break;
                            case -170:
                                // hash.ToString() is 1 to 11 characters; -1 gives 2. A total below
                                // emplcv(4) leads to step 18. Otherwise step 19 forwards.
                                step = string.Concat(hash.ToString(), curcin.empldf("", 60927)).ToArray().Count() < curcik.emplcv(4) ? 18 : 19;
                                break;
                            case -169:
                                // Direct return that depends only on curcik.emplcv(0).
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 12;
                                break;
                        }
                        break;
                    case 12:
                        check = cuqxdd.wndteb(76);
                        step = 11;
                        break;
                    case 13:
                        state = start;
                        step = 5;
                        break;
                    case 14:
                        check = curalf.vbhixz.kpleib(77);
                        step = 11;
                        break;
                    case 15:
                        // Maps branch 0 to 3 onto steps 4, 6, 7 and 8. Step 4 restarts from start,
                        // and other branches reload value at step 3.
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
                        check = -7;
                        step = 11;
                        break;
                    case 17:
                        value = mixed;
                        step = 2;
                        break;
                    case 18:
                        check = -5;
                        step = 11;
                        break;
                    default:
                        // Any step with no case, including 19, delegates to curaci.scrjwo.
                        return curaci.scrjwo(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

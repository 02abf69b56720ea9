/*
 * Carries out one link of the seed-checking chain, as dhsljb. It reduces the seed modulo a
 * curcik.emplcv value and runs a switch on step over locals. Value goes through an XOR, a
 * subtraction of 172 and a branch table. Step 7 switches on state to compare the seed with bounds,
 * XOR it or replace state. Step 11 switches on check to hash a remainder, test a length and format
 * message. The method returns curcik.emplcv(0) != 0, or calls curacm.hniulb for an unmatched step.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Declares no fields; dhsljb keeps all progress in locals.
    /// </summary>
    internal static class curacl
    {
        /// <summary>
        /// first, second and assembly travel unchanged to curacm.hniulb. message is set here or by
        /// that call before any return.
        /// </summary>
        internal static bool dhsljb(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // start holds emplcv(33) for the first state. check only feeds step 11.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, start = 0;
            message = null;
            // A zero divisor would throw DivideByZeroException. The reduced seed is what the tests
            // read and what is forwarded.
            seed %= (ulong)curcik.emplcv(3462);
            // Steps 4 and 13 move emplcv(33) into state, then step 5 sets value = 29 and runs the
            // pipeline.
            var step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // XORs state with emplcv(173) before value is reloaded at step 3.
                        state ^= curcik.emplcv(173);
                        step = 3;
                        break;
                    case 1:
                        // value XOR emplcv(2882) is copied back, then 172 is subtracted. A XOR
                        // result of 174 gives branch 2 and step 7.
                        mixed = value ^ curcik.emplcv(2882);
                        step = 17;
                        break;
                    case 2:
                        branch = value - 172;
                        step = 15;
                        break;
                    case 3:
                        value = curcik.emplcv(91);
                        step = 1;
                        break;
                    case 4:
                        start = curcik.emplcv(33);
                        step = 13;
                        break;
                    case 5:
                        value = 29;
                        step = 1;
                        break;
                    case 6:
                        value = curcik.emplcv(94);
                        step = 1;
                        break;
                    case 7:
                        // States 179 to 182 act on the seed. Others set value = 30 and go round
                        // the pipeline again.
                        switch (state)
                        {
                            case 179:
                                // At or above the bound, step 19 has no case, so the default calls
                                // curacm.hniulb. Below it, state becomes 0.
                                if (seed >= (ulong)curcik.emplcv(3463))
                                {
                                    step = 19;
                                    break;
                                }
                                state = 0;
                                step = 0;
                                break;
                            case 180:
                                // A remainder of at least emplcv(33) goes straight to step 10.
                                // Otherwise state becomes 2.
                                if (seed % (ulong)curcik.emplcv(3464) >= (ulong)curcik.emplcv(33))
                                {
                                    step = 10;
                                    break;
                                }
                                state = 2;
                                step = 0;
                                break;
                            case 181:
                                state = curcik.emplcv(1);
                                step = 0;
                                break;
                            case 182:
                                // Passes through step 9, which XORs the seed before the remainder
                                // is taken.
                                step = 9;
                                break;
                            default:
                                value = 30;
                                step = 1;
                                break;
                        }
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        seed ^= (ulong)curcik.emplcv(3465);
                        step = 10;
                        break;
                    case 10:
                        // Divisor from emplcv(3466), which must be non-zero. Step 12 then loads
                        // check from curalf.vbhixz.kpleib(91).
                        remainder = seed % (ulong)curcik.emplcv(3466);
                        step = 12;
                        break;
                    case 11:
                        // check is XORed on every entry, so -1, -2, -6 and -8 stored earlier are
                        // matched after this XOR. Unmatched results return to step 12.
                        check ^= curcik.emplcv(2643);
                        switch (check)
                        {
                            case -183:
                                check = -6;
                                step = 11;
                                break;
                            case -182:
                                // Only the hash of the remainder's formatted text is kept for the
                                // length test.
                                hash = remainder.ToString(curcin.empldf("", 60729)).GetHashCode();
                                step = 14;
                                break;
                            case -181:
                                // hash's decimal form has 1 to 11 characters; 0 gives 1. A total
                                // below emplcv(4) goes to step 16. Otherwise step 19 forwards.
                                step = string.Concat(hash.ToString(), curcin.empldf("", 60782)).ToArray().Count() < curcik.emplcv(4) ? 16 : 19;
                                break;
                            case -180:
                                // Formats the reduced seed into message with a curcin.empldf
                                // string.
                                message = string.Format(curcin.empldf("", 62657), seed);
                                step = 18;
                                break;
                            case -179:
                                // Direct return decided only by curcik.emplcv(0).
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 12;
                                break;
                        }
                        break;
                    case 12:
                        check = curalf.vbhixz.kpleib(91);
                        step = 11;
                        break;
                    case 13:
                        state = start;
                        step = 5;
                        break;
                    case 14:
                        check = -8;
                        step = 11;
                        break;
                    case 15:
                        // Maps branch 0 to 3 onto steps 4, 6, 7 and 8. Others reload value from
                        // emplcv(91) at step 3.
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
                        check = -1;
                        step = 11;
                        break;
                    case 17:
                        value = mixed;
                        step = 2;
                        break;
                    case 18:
                        check = -2;
                        step = 11;
                        break;
                    default:
                        // Step 19 and any other unmatched number delegate to curacm.hniulb.
                        return curacm.hniulb(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

/*
 * Carries out one link of the seed-checking chain, as dlckvl. The seed is first reduced modulo a
 * curcik.emplcv value, then a switch on step runs over local variables only. Value passes through
 * XOR, an offset of 179 and a branch table. The state switch at step 6 compares the seed with
 * bounds, XORs it or replaces state. The check switch at step 11 hashes a remainder, tests a
 * length and writes message. Exits are a direct curcik.emplcv(0) != 0 or a call to curacg.afmebt.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Declares no fields; dlckvl's locals hold the whole machine.
    /// </summary>
    internal static class curacf
    {
        /// <summary>
        /// first, second and assembly reach curacg.afmebt unchanged. message is always set before
        /// return, here or downstream.
        /// </summary>
        internal static bool dlckvl(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // start holds cuqxof.ijewcy(144) once. state, value, mixed and branch steer the outer
            // steps, and check steers step 11.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, start = 0;
            message = null;
            // Dividing by a zero result would throw DivideByZeroException. Later tests and the
            // forwarded seed all use this reduced value.
            seed %= (ulong)curcik.emplcv(3438);
            // Step 4 loads start, step 13 moves it into state, and step 5 loads value from
            // cuqxdd.wndteb(67).
            var step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // XORs state so that step 6 can match a different case on its next visit.
                        state ^= curcik.emplcv(2406);
                        step = 3;
                        break;
                    case 1:
                        // Pipeline: XOR with emplcv(173), copy back at step 17, add 179 at step 2.
                        // For example, a XOR result of -176 gives branch 3, then step 8 and step
                        // 0.
                        mixed = value ^ curcik.emplcv(173);
                        step = 17;
                        break;
                    case 2:
                        branch = value + 179;
                        step = 15;
                        break;
                    case 3:
                        value = curalf.vbhixz.kpleib(77);
                        step = 1;
                        break;
                    case 4:
                        start = cuqxof.ijewcy(144);
                        step = 13;
                        break;
                    case 5:
                        value = cuqxdd.wndteb(67);
                        step = 1;
                        break;
                    case 6:
                        // Cases -179 to -176 act on the seed. Any other state sets value = -7 and
                        // reruns the pipeline.
                        switch (state)
                        {
                            case -179:
                                // A remainder of at least emplcv(32) goes straight to step 10
                                // without the seed XOR. Otherwise state becomes -4.
                                if (seed % (ulong)curcik.emplcv(3440) >= (ulong)curcik.emplcv(32))
                                {
                                    step = 10;
                                    break;
                                }
                                state = -4;
                                step = 0;
                                break;
                            case -178:
                                // At or above this bound, step 19 has no case, so the default
                                // calls curacg.afmebt.
                                if (seed >= (ulong)curcik.emplcv(3439))
                                {
                                    step = 19;
                                    break;
                                }
                                state = -31;
                                step = 0;
                                break;
                            case -177:
                                state = cuqxof.ijewcy(147);
                                step = 0;
                                break;
                            case -176:
                                // Step 9 XORs the seed before its remainder is taken.
                                step = 9;
                                break;
                            default:
                                value = -7;
                                step = 1;
                                break;
                        }
                        break;
                    case 7:
                        value = -5;
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        seed ^= (ulong)curcik.emplcv(3441);
                        step = 10;
                        break;
                    case 10:
                        // Divisor from emplcv(2374); it must not be zero. Step 12 then loads
                        // check.
                        remainder = seed % (ulong)curcik.emplcv(2374);
                        step = 12;
                        break;
                    case 11:
                        // check is XORed on every pass, so the 25, 26 and 27 stored by nearby
                        // steps are compared after this XOR. Unmatched values restart at step 12.
                        check ^= curcik.emplcv(2879);
                        switch (check)
                        {
                            case 180:
                                check = 26;
                                step = 11;
                                break;
                            case 181:
                                // hash's decimal form has 1 to 11 characters, with 0 giving "0". A
                                // total below emplcv(4) leads to step 14. Otherwise step 19 hands
                                // off to curacg.afmebt.
                                step = string.Concat(hash.ToString(), curcin.empldf("", 60813)).ToArray().Count() < curcik.emplcv(4) ? 14 : 19;
                                break;
                            case 182:
                                // The remainder is formatted with a curcin.empldf string, and only
                                // the hash of that text is stored.
                                hash = remainder.ToString(curcin.empldf("", 59935)).GetHashCode();
                                step = 16;
                                break;
                            case 183:
                                // The sole write to message here: the reduced seed inside a
                                // curcin.empldf format.
                                message = string.Format(curcin.empldf("", 58108), seed);
                                step = 18;
                                break;
                            case 184:
                                // Direct return decided by curcik.emplcv(0) only.
                                return curcik.emplcv(0) != 0;
                            default:
                                step = 12;
                                break;
                        }
                        break;
                    case 12:
                        check = curcik.emplcv(87);
                        step = 11;
                        break;
                    case 13:
                        state = start;
                        step = 5;
                        break;
                    case 14:
                        check = 25;
                        step = 11;
                        break;
                    case 15:
                        // Maps branch 0 to 3 onto steps 4, 6, 7 and 8. Other branches reload value
                        // from curalf.vbhixz.kpleib(77) at step 3.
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
                        check = 27;
                        step = 11;
                        break;
                    case 17:
                        value = mixed;
                        step = 2;
                        break;
                    case 18:
                        check = curcik.emplcv(85);
                        step = 11;
                        break;
                    default:
                        // Any unmatched step, including 19, forwards to curacg.afmebt.
                        return curacg.afmebt(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

/*
 * Performs one link of the seed-checking chain, as uetxmq. It reduces the seed modulo a
 * curcik.emplcv value and iterates a switch on step whose data is all local. An XOR-and-subtract
 * pipeline on value picks outer steps. Step 6 switches on state to compare the seed with bounds,
 * XOR it or replace state. A second dispatch on check hashes a remainder, tests a length and
 * formats message. It either returns curcik.emplcv(0) != 0 or forwards everything to curacf.dlckvl
 * when step has no case.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Contains no fields, so repeated calls do not influence one another through this class.
    /// </summary>
    internal static class curace
    {
        /// <summary>
        /// first, second and assembly are handed to curacf.dlckvl as they arrived. message is set
        /// before any return, here or by that call.
        /// </summary>
        internal static bool uetxmq(ulong seed, string first, string second, System.Reflection.Assembly assembly, out string message)
        {
            var hash = default(int);
            ulong remainder = 0;
            // state is the selector for step 6, value feeds the pipeline, and check feeds step 11.
            // start holds the first state value.
            int check = 0, state = 0, value = 0, mixed = 0, branch = 0, start = 0;
            message = null;
            // A zero divisor would throw DivideByZeroException. The reduced value is what every
            // later step reads and what gets forwarded.
            seed %= (ulong)curcik.emplcv(3433);
            // Steps 4 and 13 put emplcv(4) into state, then step 5 sets value = 8 and the pipeline
            // runs.
            var step = 4;
            while (true)
            {
                switch (step)
                {
                    case 0:
                        // XORs state before a new value is drawn from emplcv(15), so the state
                        // switch sees a changed input on the next visit.
                        state ^= curcik.emplcv(1803);
                        step = 3;
                        break;
                    case 1:
                        // mixed is value XOR emplcv(2882). Step 17 copies it back and step 2
                        // subtracts 183, so a XOR result of 185 gives branch 2 and step 7.
                        mixed = value ^ curcik.emplcv(2882);
                        step = 17;
                        break;
                    case 2:
                        branch = value - 183;
                        step = 15;
                        break;
                    case 3:
                        value = curcik.emplcv(15);
                        step = 1;
                        break;
                    case 4:
                        start = curcik.emplcv(4);
                        step = 13;
                        break;
                    case 5:
                        value = 8;
                        step = 1;
                        break;
                    case 6:
                        // States 179 to 182 act on the seed. Any other state sets value = 5 and
                        // goes round the pipeline again.
                        switch (state)
                        {
                            case 179:
                                // A seed at the bound or above moves to step 19, which has no
                                // case, so the default forwards to curacf.dlckvl.
                                if (seed >= (ulong)curcik.emplcv(3434))
                                {
                                    step = 19;
                                    break;
                                }
                                state = 5;
                                step = 0;
                                break;
                            case 180:
                                state = 4;
                                step = 0;
                                break;
                            case 181:
                                // A remainder at or above emplcv(15) skips the seed XOR and goes
                                // to step 10. Otherwise state is replaced from emplcv(2).
                                if (seed % (ulong)curcik.emplcv(3435) >= (ulong)curcik.emplcv(15))
                                {
                                    step = 10;
                                    break;
                                }
                                state = curcik.emplcv(2);
                                step = 0;
                                break;
                            case 182:
                                // Step 9 XORs the seed first, so a later handoff passes the
                                // changed seed.
                                step = 9;
                                break;
                            default:
                                value = 5;
                                step = 1;
                                break;
                        }
                        break;
                    case 7:
                        value = curcik.emplcv(59);
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        seed ^= (ulong)curcik.emplcv(3436);
                        step = 10;
                        break;
                    case 10:
                        // The remainder divisor must be non-zero. Step 12 then loads check from
                        // emplcv(92).
                        remainder = seed % (ulong)curcik.emplcv(3437);
                        step = 12;
                        break;
                    case 11:
                        // check is XORed on each entry. Constants such as 28, 26 or 24 stored
                        // before looping back are matched after this XOR. Any unmatched result
                        // returns to step 12.
                        check ^= curcik.emplcv(2511);
                        switch (check)
                        {
                            case 177:
                                // The decimal text of hash has 1 to 11 characters; int.MinValue
                                // alone gives 11. If the total reaches emplcv(4), step 19
                                // forwards. Otherwise check gets emplcv(90) and the dispatch
                                // repeats.
                                if (string.Concat(hash.ToString(), curcin.empldf("", 63333)).ToArray().Count() >= curcik.emplcv(4))
                                {
                                    step = 19;
                                    break;
                                }
                                check = curcik.emplcv(90);
                                step = 11;
                                break;
                            case 178:
                                // Formats the reduced seed into message using a curcin.empldf
                                // string.
                                message = string.Format(curcin.empldf("", 57365), seed);
                                step = 14;
                                break;
                            case 179:
                                step = 16;
                                break;
                            case 180:
                                // Keeps only the hash of the formatted remainder, which the length
                                // test later reads.
                                hash = remainder.ToString(curcin.empldf("", 60436)).GetHashCode();
                                step = 18;
                                break;
                            case 181:
                                // The direct return uses only curcik.emplcv(0).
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
                        check = 28;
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
                        check = 26;
                        step = 11;
                        break;
                    case 17:
                        value = mixed;
                        step = 2;
                        break;
                    case 18:
                        check = 24;
                        step = 11;
                        break;
                    default:
                        // Step 19 and every other unmatched number end here, with the result and
                        // message produced by curacf.dlckvl.
                        return curacf.dlckvl(seed, first, second, assembly, out message);
                }
            }
        }
    }
}

/*
 * Decides whether a check passes by running a state machine whose jumps depend on values returned
 * by wwbpct, wwbipb, wwbngy and wwbivb. The locals carry state between steps. key selects an
 * action in state 7. append decides in state 10 whether to return early. gate is recomputed from
 * auqy and XOR masks and selects in state 11 whether to call PdfDocument.oojvut, loop again or
 * return.
 */
using QuaneNex;

namespace IronPdf.Extensions
{
    internal static class LicenseCheck
    {
        /// <summary>
        /// id is passed unchanged to PdfDocument.oojvut. The returned bool is that call's value,
        /// the comparison wwbpct.dulxbi(0) != 0, or the initial false, since result is assigned
        /// nowhere else.
        /// </summary>
        internal static bool IsValid(bool id = true)
        {
            bool simulateNoKey = false; bool result = false;
            int key = 0; int gate = 0; int step = 0; int mixed = 0; int branch = 0; int seed = 0; int append = 0;

            #region FCS B

            // Execution starts at state 4 and runs through states 12, 5, 1, 16 and 2, where branch
            // = step - 109 picks the next state in state 14.
            int state = 4;
            while (true)
            {
                switch (state)
                {
                    case 0:
                        key ^= wwbpct.dulxbi(332);
                        state = 3;
                        continue;
                    case 1:
                        mixed = step ^ wwbpct.dulxbi(332);
                        state = 16;
                        continue;
                    case 2:
                        branch = step - 109;
                        state = 14;
                        continue;
                    case 3:
                        step = wwbpct.dulxbi(85);
                        state = 1;
                        continue;
                    case 4:
                        seed = wwbipb.ifpuqp(101);
                        state = 12;
                        continue;
                    // With step = 7, branch becomes (7 ^ dulxbi(332)) - 109. Only results 0 to 3
                    // reach states 4, 6, 7 or 8, and any other value falls to state 3.
                    case 5:
                        step = 7;
                        state = 1;
                        continue;
                    case 6:
                        step = wwbpct.dulxbi(86);
                        state = 1;
                        continue;
                    // Each case that rewrites key goes through state 0, which XORs key again
                    // before state 3 reloads step from dulxbi(85).
                    case 7:
                        switch (key)
                        {
                            case -110:
                                key = -27;
                                state = 0;
                                break;
                            case -109:
                                key = -31;
                                state = 0;
                                break;
                            case -108:
                                simulateNoKey = License.SimulateNoLicenseKey;
                                key = wwbngy.jkrsyr(119);
                                state = 0;
                                break;
                            // simulateNoKey is either its initial false or the value the -108 case
                            // read from License.SimulateNoLicenseKey. When it is false, state 9
                            // sets append to 1, so state 10 continues to the gate loop instead of
                            // returning.
                            case -107:
                                if (simulateNoKey == false)
                                {
                                    state = 9;
                                }
                                else
                                {
                                    key = -32;
                                    state = 0;
                                }
                                break;
                            case -106:
                                key = -29;
                                state = 0;
                                break;
                            // Clearing append makes state 10 return dulxbi(0) != 0 without calling
                            // oojvut.
                            case -105:
                                append = 0;
                                state = 10;
                                break;
                            default:
                                step = 26;
                                state = 1;
                                break;
                        }
                        continue;
                    case 8:
                        state = 0;
                        continue;
                    case 9:
                        append = 1;
                        state = 10;
                        continue;
                    case 10:
                        if (append == 0)
                        {
                            result = wwbpct.dulxbi(0) != 0;
                            return result;
                        }
                        state = 13;
                        continue;
                    // gate is XORed with a mask on every pass. -121 calls oojvut. -123 goes
                    // through state 15, which sets gate to -13 before masking again. Any unlisted
                    // value draws a new gate from auqy(94) in state 13.
                    case 11:
                        gate ^= wwbpct.dulxbi(163);
                        switch (gate)
                        {
                            case -123:
                                state = 15;
                                break;
                            case -122:
                            case -120:
                                return result;
                            case -121:
                                // State 17 then reloads gate from jkrsyr(116), so the loop runs
                                // until a masked gate of -122 or -120 returns the stored result.
                                result = PdfDocument.oojvut(id);
                                state = 17;
                                break;
                            default:
                                state = 13;
                                break;
                        }
                        continue;
                    case 12:
                        key = seed;
                        state = 5;
                        continue;
                    case 13:
                        gate = wwbivb.auqy(94);
                        state = 11;
                        continue;
                    case 14:
                        switch (branch)
                        {
                            case 0:
                                state = 4;
                                break;
                            case 1:
                                state = 6;
                                break;
                            case 2:
                                state = 7;
                                break;
                            case 3:
                                state = 8;
                                break;
                            default:
                                state = 3;
                                break;
                        }
                        continue;
                    case 15:
                        gate = -13;
                        state = 11;
                        continue;
                    case 16:
                        step = mixed;
                        state = 2;
                        continue;
                    case 17:
                        gate = wwbngy.jkrsyr(116);
                        state = 11;
                        continue;
                    default:
                        return result;
                }
            }

            #endregion
        }

    }
}

/*
 * Rearranges the bytes of a short, an int, a ulong or a double in place, and of each element of
 * short, int and byte arrays. Values are split into a small byte buffer, bytes are exchanged
 * through a one-byte temporary, and the value is rebuilt with masks and shifts. Every method runs
 * a loop whose next action comes from integer state variables XORed with results of calls such as
 * ywnjqh.llstbb, so the action order follows those results, not the case order. vhnqff picks a
 * width for a ulong, and vhnqfg reuses the int-array routine on the two halves of a double.
 */
#region

using System;

#endregion

namespace IronPdf.Extensions
{
    internal sealed partial class ywnerh : IDisposable
    {
        /// <summary>
        /// Rearranges the two bytes of a short through ref. value is split into buffer slots
        /// llstbb(0) and llstbb(1), the two slots are exchanged through swap, and value is rebuilt
        /// from the first slot masked by llstbb(28) plus the second slot masked and shifted left by
        /// llstbb(8).
        /// </summary>
        public static void vhnqfc(ref short value)
        {
            // Holds one slot's old byte while the other slot is copied over it; the exchange is
            // spread over three separate states, so the byte has to live outside the buffer in
            // between.
            byte swap = 0;
            // Scratch bytes for the value; only slots llstbb(0) and llstbb(1) are touched below,
            // so the size from llstbb(6) must cover both.
            var buffer = new byte[ywnjqh.llstbb(6)];
            // step picks the outer stage, route and selector decide when the work stage is
            // reached, and state picks the single action run there; together their starting values
            // fix where the sequence begins.
            int state = ywnfsu.kqvtop(73);
            int route = -3;
            int selector = 0;
            int step = 1;
            // The loop has no exit condition; the return in the work stage is the only way out.
            do
            {
                switch (step)
                {
                    // Reached after every work action because the work stage presets step to 0.
                    // state is XORed with llstbb(270) here, so a literal assigned in the work
                    // stage, such as -32, is matched only after this transform, and route and
                    // selector are reloaded to lead back to the work stage.
                    case 0:
                        state ^= ywnjqh.llstbb(270);
                        route = ywngpt.qdafes(71);
                        selector = 5;
                        step = 2;
                        break;
                    // Starting stage and the target of every restart: route is XORed with
                    // llstbb(237) and selector reloaded before selector is tested.
                    case 1:
                        route ^= ywnjqh.llstbb(237);
                        selector = ywnjqh.llstbb(5);
                        step = 2;
                        break;
                    // After the XOR with llstbb(233), selector 148 moves on to the route test; 149
                    // and 150 rewrite route or selector and test again, 151 returns to stage 1,
                    // and any other value reloads selector from llstbb(5).
                    case 2:
                        selector ^= ywnjqh.llstbb(233);
                        switch (selector - 148)
                        {
                            case 0:
                                step = 5;
                                break;
                            case 1:
                                route = ywngpt.qdafes(71);
                                selector = 5;
                                break;
                            case 2:
                                selector = 4;
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                selector = ywnjqh.llstbb(5);
                                break;
                        }
                        break;
                    // Route is tested as route + 149: route -149 enters the work stage, -148
                    // reloads route and returns to stage 1, -147 resets state and route to their
                    // starting values and restarts, -146 goes to stage 0, and any other route
                    // sends a new selector back to stage 2.
                    case 5:
                        switch (route + 149)
                        {
                            case 0:
                                step = 10;
                                break;
                            case 1:
                                route = ywngpt.qdafes(84);
                                step = 1;
                                break;
                            case 2:
                                state = ywnfsu.kqvtop(73);
                                route = -3;
                                step = 1;
                                break;
                            case 3:
                                step = 0;
                                break;
                            default:
                                selector = ywnjqh.llstbb(35);
                                step = 2;
                                break;
                        }
                        break;
                    // Work stage. step is preset to 0 so each action is followed by the state
                    // transform; a state matching no case instead sets route -2 and restarts at
                    // stage 1 without touching the data.
                    case 10:
                        step = 0;
                        switch (state)
                        {
                            default:
                                route = -2;
                                step = 1;
                                break;
                            // Changes no data; only moves the state on.
                            case -143:
                                state = -24;
                                break;
                            // Adds the second slot back, masked and shifted left by llstbb(8). The
                            // compound += on a short narrows the sum again, and it builds on the
                            // value left by the -139 action, so that one has to run first.
                            case -142:
                                value += (short)((buffer[ywnjqh.llstbb(1)] & ywnjqh.llstbb(28))
                                    << ywnjqh.llstbb(8));
                                state = -32;
                                break;
                            // Stores value shifted right by llstbb(8) into the second slot; the
                            // byte cast keeps only the low eight bits of the shifted value.
                            case -141:
                                buffer[ywnjqh.llstbb(1)] = (byte)(value >> ywnjqh.llstbb(8));
                                state = -31;
                                break;
                            // Stores the low eight bits of value into the first slot.
                            case -140:
                                buffer[ywnjqh.llstbb(0)] = (byte)value;
                                state = -22;
                                break;
                            // Replaces value with the first slot masked by llstbb(28); this
                            // discards the original value, so both split actions (-141 and -140)
                            // must have run before it.
                            case -139:
                                value = (short)(buffer[ywnjqh.llstbb(0)] & ywnjqh.llstbb(28));
                                state = -21;
                                break;
                            // Copies the first slot over the second; -136 must already have saved
                            // the second slot in swap or its byte is lost.
                            case -138:
                                buffer[ywnjqh.llstbb(1)] = buffer[ywnjqh.llstbb(0)];
                                state = -18;
                                break;
                            // Writes the saved byte into the first slot, completing the exchange
                            // begun at -136 and -138.
                            case -137:
                                buffer[ywnjqh.llstbb(0)] = swap;
                                state = ywnjob.oqeocv(133);
                                break;
                            // Saves the second slot before -138 overwrites it.
                            case -136:
                                swap = buffer[ywnjqh.llstbb(1)];
                                state = -17;
                                break;
                            // Sole exit from the loop; the caller sees whatever value holds at
                            // this point.
                            case -135:
                                return;
                        }
                        break;
                }
            } while (true);
        }

        /// <summary>
        /// Rearranges the four bytes of an int through ref with the same staged dispatch as vhnqfc.
        /// Slots llstbb(0), llstbb(1), llstbb(6) and llstbb(7) receive value shifted right by
        /// nothing, llstbb(8), llstbb(37) and llstbb(82). Slot llstbb(0) is exchanged with
        /// llstbb(7) and llstbb(1) with llstbb(6), both through swap, and value is rebuilt from the
        /// four slots.
        /// </summary>
        public static void vhnqfd(ref int value)
        {
            byte swap = 0;
            // Sized by llstbb(2); it must hold slot indexes llstbb(0), llstbb(1), llstbb(6) and
            // llstbb(7) or the slot writes throw IndexOutOfRangeException.
            var buffer = new byte[ywnjqh.llstbb(2)];
            int state = ywnjqh.llstbb(75);
            int route = -1;
            int selector = 0;
            int step = 1;
            do
            {
                switch (step)
                {
                    // Runs after each work action: state is XORed with llstbb(235) before the next
                    // action is chosen, and route and selector are reloaded so the dispatch
                    // returns to the work stage.
                    case 0:
                        state ^= ywnjqh.llstbb(235);
                        route = ywngjv.kvmfey(86);
                        selector = 3;
                        step = 2;
                        break;
                    case 1:
                        route ^= ywnjqh.llstbb(238);
                        selector = ywnjqh.llstbb(88);
                        step = 2;
                        break;
                    // Selector is XORed with llstbb(237) and tested as selector - 141; only 141
                    // reaches the route test, 142 to 144 rewrite values or go back to stage 1, and
                    // anything else reloads selector.
                    case 2:
                        selector ^= ywnjqh.llstbb(237);
                        switch (selector - 141)
                        {
                            case 0:
                                step = 5;
                                break;
                            case 1:
                                route = ywngjv.kvmfey(86);
                                selector = 3;
                                break;
                            case 2:
                                selector = 28;
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                selector = ywnjqh.llstbb(88);
                                break;
                        }
                        break;
                    // Tested as route + 146: route -146 resets state and route and restarts, -145
                    // enters the work stage, -144 sets route -2 and restarts, -143 goes to stage
                    // 0, and other values send a new selector back.
                    case 5:
                        switch (route + 146)
                        {
                            case 0:
                                state = ywnjqh.llstbb(75);
                                route = -1;
                                step = 1;
                                break;
                            case 1:
                                step = 11;
                                break;
                            case 2:
                                route = -2;
                                step = 1;
                                break;
                            case 3:
                                step = 0;
                                break;
                            default:
                                selector = ywnjqh.llstbb(87);
                                step = 2;
                                break;
                        }
                        break;
                    // Work stage with step preset to 0; an unmatched state sets route -32 and
                    // restarts at stage 1.
                    case 11:
                        step = 0;
                        switch (state)
                        {
                            default:
                                route = -32;
                                step = 1;
                                break;
                            // Adds slot llstbb(7) shifted left by llstbb(82). Unlike the other
                            // rebuild adds it applies no llstbb(28) mask, and the shifted byte can
                            // reach the sign bit of the int.
                            case 144:
                                value += buffer[ywnjqh.llstbb(7)]
                                    << ywnjqh.llstbb(82);
                                state = ywnjqh.llstbb(17);
                                break;
                            // Puts the byte saved at 150 into slot llstbb(1), completing the
                            // llstbb(1)/llstbb(6) exchange.
                            case 145:
                                buffer[ywnjqh.llstbb(1)] = swap;
                                state = 6;
                                break;
                            // Puts the byte saved at 157 into slot llstbb(0), completing the
                            // llstbb(0)/llstbb(7) exchange.
                            case 146:
                                buffer[ywnjqh.llstbb(0)] = swap;
                                state = 3;
                                break;
                            // Replaces value with the masked first slot; the other rebuild actions
                            // add to value, so this one has to come first among them and after
                            // every split action.
                            case 147:
                                value = buffer[ywnjqh.llstbb(0)] & ywnjqh.llstbb(28);
                                state = 12;
                                break;
                            // Stores value shifted right by llstbb(82) into slot llstbb(7).
                            case 148:
                                buffer[ywnjqh.llstbb(7)] = (byte)(value >> ywnjqh.llstbb(82));
                                state = 8;
                                break;
                            // Stores value shifted right by llstbb(37) into slot llstbb(6).
                            case 149:
                                buffer[ywnjqh.llstbb(6)] = (byte)(value >> ywnjqh.llstbb(37));
                                state = 1;
                                break;
                            // Changes no data; only advances the state.
                            case 150:
                                swap = buffer[ywnjqh.llstbb(6)];
                                state = 15;
                                break;
                            case 151:
                                state = 2;
                                break;
                            // Stores value shifted right by llstbb(8) into slot llstbb(1).
                            case 152:
                                buffer[ywnjqh.llstbb(1)] = (byte)(value >> ywnjqh.llstbb(8));
                                state = 0;
                                break;
                            // Adds slot llstbb(1), masked and shifted left by llstbb(8).
                            case 153:
                                value += (buffer[ywnjqh.llstbb(1)] & ywnjqh.llstbb(28))
                                    << ywnjqh.llstbb(8);
                                state = 11;
                                break;
                            // Copies slot llstbb(1) over slot llstbb(6); 150 must have saved slot
                            // llstbb(6) in swap first.
                            case 154:
                                buffer[ywnjqh.llstbb(6)] = buffer[ywnjqh.llstbb(1)];
                                state = 4;
                                break;
                            // Stores the low eight bits of value into slot llstbb(0).
                            case 155:
                                buffer[ywnjqh.llstbb(0)] = (byte)value;
                                state = 13;
                                break;
                            // Copies slot llstbb(0) over slot llstbb(7); 157 must have saved slot
                            // llstbb(7) first.
                            case 156:
                                buffer[ywnjqh.llstbb(7)] = buffer[ywnjqh.llstbb(0)];
                                state = 7;
                                break;
                            case 157:
                                swap = buffer[ywnjqh.llstbb(7)];
                                state = 9;
                                break;
                            // Adds slot llstbb(6), masked and shifted left by llstbb(37).
                            case 158:
                                value += (buffer[ywnjqh.llstbb(6)] & ywnjqh.llstbb(28))
                                    << ywnjqh.llstbb(37);
                                state = 5;
                                break;
                            // Sole exit from the loop.
                            case 159:
                                return;
                        }
                        break;
                }
            } while (true);
        }

        /// <summary>
        /// Rearranges the bytes of a ulong in place using eight slots. It has a single state
        /// variable, XORed with llstbb(270) at the top of each pass and switched on as state + 145.
        /// Case k therefore runs when the XORed state equals k − 145; for example, case 15 needs
        /// -130 and returns.
        /// </summary>
        private static void vhnqfe(ref ulong value)
        {
            byte swap = 0;
            // Sized by llstbb(8); the slots used are llstbb(0), llstbb(1), llstbb(2), llstbb(5),
            // llstbb(6), llstbb(7), llstbb(29) and llstbb(35).
            var buffer = new byte[ywnjqh.llstbb(8)];
            int state = ywnjob.oqeocv(107);
            do
            {
                // Applied before every match, including after the default reset and after the
                // inner loops of cases 6 and 7 set state.
                state ^= ywnjqh.llstbb(270);
                switch (state + 145)
                {
                    // Stores the held byte in slot llstbb(6) and picks up slot llstbb(2). The
                    // exchanges here chain through swap, each case storing one byte and loading
                    // the next, so they only work in the order the states give.
                    case 0:
                        buffer[ywnjqh.llstbb(6)] = swap;
                        swap = buffer[ywnjqh.llstbb(2)];
                        state = ywngjv.kvmfey(89);
                        break;
                    // Splits two more bytes off value: shifts by llstbb(98) and llstbb(106) go to
                    // slots llstbb(5) and llstbb(35).
                    case 1:
                        buffer[ywnjqh.llstbb(5)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(98));
                        buffer[ywnjqh.llstbb(35)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(106));
                        state = -32;
                        break;
                    // Copies slot llstbb(1) over slot llstbb(5), then stores the held byte in slot
                    // llstbb(1).
                    case 2:
                        buffer[ywnjqh.llstbb(5)] = buffer[ywnjqh.llstbb(1)];
                        buffer[ywnjqh.llstbb(1)] = swap;
                        state = -30;
                        break;
                    // Starts the rebuild by replacing value with the masked first slot and adding
                    // slot llstbb(1) shifted by llstbb(8). Cases 9, 6 and 7 add to this result, so
                    // this case must come before them and after every split case.
                    case 3:
                        value = buffer[ywnjqh.llstbb(0)] & (ulong)ywnjqh.llstbb(28);
                        value += (ulong)(buffer[ywnjqh.llstbb(1)] & ywnjqh.llstbb(28)) << ywnjqh.llstbb(8);
                        state = -20;
                        break;
                    // Stores the held byte in slot llstbb(0) and picks up slot llstbb(5) for the
                    // next link of the chain.
                    case 4:
                        buffer[ywnjqh.llstbb(0)] = swap;
                        swap = buffer[ywnjqh.llstbb(5)];
                        state = -24;
                        break;
                    // Splits the bytes at shifts llstbb(37) and llstbb(82) into slots llstbb(6)
                    // and llstbb(7).
                    case 5:
                        buffer[ywnjqh.llstbb(6)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(37));
                        buffer[ywnjqh.llstbb(7)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(82));
                        state = -27;
                        break;
                    // Adds slot llstbb(6), then runs a small loop of its own. highStep is XORed
                    // with llstbb(258) each pass: 140 adds slot llstbb(7), 139 sets the next outer
                    // state, 141 reloads highStep, 142 leaves, and any other value reloads
                    // llstbb(1).
                    case 6:
                        value += (ulong)(buffer[ywnjqh.llstbb(6)] & ywnjqh.llstbb(28)) <<
                                 ywnjqh.llstbb(37);
                        int highStep = ywnjqh.llstbb(1);
                        bool highDone = false;
                        do
                        {
                            highStep ^= ywnjqh.llstbb(258);
                            switch (highStep)
                            {
                                case 139:
                                    state = -31;
                                    highStep = 3;
                                    break;
                                case 140:
                                    value += (ulong)(buffer[ywnjqh.llstbb(7)] & ywnjqh.llstbb(28))
                                             << ywnjqh.llstbb(82);
                                    highStep = 6;
                                    break;
                                case 141:
                                    highStep = ywnjqh.llstbb(0);
                                    break;
                                case 142:
                                    highDone = true;
                                    break;
                                default:
                                    highStep = ywnjqh.llstbb(1);
                                    break;
                            }
                        } while (!highDone);
                        break;
                    // Adds slot llstbb(5), then runs a loop driven by midStep XOR llstbb(230): 147
                    // adds slot llstbb(35), 148 sets the next outer state, 149 sets midStep 28,
                    // 150 leaves, and other values reload llstbb(84).
                    case 7:
                        value += (ulong)(buffer[ywnjqh.llstbb(5)] & ywnjqh.llstbb(28))
                                 << ywnjqh.llstbb(98);
                        int midStep = ywnjqh.llstbb(84);
                        bool midDone = false;
                        do
                        {
                            midStep ^= ywnjqh.llstbb(230);
                            switch (midStep)
                            {
                                case 147:
                                    value += (ulong)(buffer[ywnjqh.llstbb(35)] & ywnjqh.llstbb(28))
                                             << ywnjqh.llstbb(106);
                                    midStep = ywnjqh.llstbb(87);
                                    break;
                                case 148:
                                    state = -25;
                                    midStep = 31;
                                    break;
                                case 149:
                                    midStep = 28;
                                    break;
                                case 150:
                                    midDone = true;
                                    break;
                                default:
                                    midStep = ywnjqh.llstbb(84);
                                    break;
                            }
                        } while (!midDone);
                        break;
                    // Splits the low two bytes into slots llstbb(0) and llstbb(1); each byte cast
                    // keeps only the low eight bits of its operand.
                    case 8:
                        buffer[ywnjqh.llstbb(0)] =
                            (byte)value;
                        buffer[ywnjqh.llstbb(1)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(8));
                        state = -19;
                        break;
                    // Adds slots llstbb(2) and llstbb(29), masked and shifted left by llstbb(38)
                    // and llstbb(94).
                    case 9:
                        value += (ulong)(buffer[ywnjqh.llstbb(2)] & ywnjqh.llstbb(28)) <<
                                 ywnjqh.llstbb(38);
                        value += (ulong)(buffer[ywnjqh.llstbb(29)] & ywnjqh.llstbb(28)) <<
                                 ywnjqh.llstbb(94);
                        state = -17;
                        break;
                    // Picks up slot llstbb(35) into swap and copies slot llstbb(0) over it.
                    case 10:
                        swap = buffer[ywnjqh.llstbb(35)];
                        buffer[ywnjqh.llstbb(35)] =
                            buffer[ywnjqh.llstbb(0)];
                        state = -22;
                        break;
                    // Changes no data; only moves the state on.
                    case 11:
                        state = -29;
                        break;
                    // Picks up slot llstbb(29) into swap and copies slot llstbb(6) over it.
                    case 12:
                        swap = buffer[ywnjqh.llstbb(29)];
                        buffer[ywnjqh.llstbb(29)] =
                            buffer[ywnjqh.llstbb(6)];
                        state = -10;
                        break;
                    // Splits the bytes at shifts llstbb(38) and llstbb(94) into slots llstbb(2)
                    // and llstbb(29).
                    case 13:
                        buffer[ywnjqh.llstbb(2)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(38));
                        buffer[ywnjqh.llstbb(29)] =
                            (byte)(value >>
                                   ywnjqh.llstbb(94));
                        state = -23;
                        break;
                    // Copies slot llstbb(7) over slot llstbb(2), then stores the held byte in slot
                    // llstbb(7).
                    case 14:
                        buffer[ywnjqh.llstbb(2)] =
                            buffer[ywnjqh.llstbb(7)];
                        buffer[ywnjqh.llstbb(7)] = swap;
                        state = -21;
                        break;
                    // Sole exit from the loop.
                    case 15:
                        return;
                    // Any other state restarts from the value returned by ywnjob.oqeocv(107),
                    // which is XORed again on the next pass.
                    default:
                        state = ywnjob.oqeocv(107);
                        break;
                }
            } while (true);
        }

        /// <summary>
        /// Picks a width for a ulong. isLong takes precedence over isShort and sends the full value
        /// to vhnqfe. Otherwise value is narrowed to a short or an int, rearranged by vhnqfc or
        /// vhnqfd, and widened back into value, so bits above the narrow width are replaced.
        /// </summary>
        private static void vhnqff(ref ulong value, bool isLong,
            bool isShort)
        {
            if (isLong)
            {
                vhnqfe(ref value);
                return;
            }

            if (isShort)
            {
                // The cast keeps only the low 16 bits; for example 0x12345678 becomes 0x5678.
                var shortValue = (short)value;
                // state picks the action and selector gates it: selector is XORed with llstbb(233)
                // every pass, and only 147 runs an action.
                int state = ywnjqh.llstbb(2);
                int selector = 4;
                do
                {
                    selector ^= ywnjqh.llstbb(233);
                    switch (selector)
                    {
                        // After a matched action, state is XORed with llstbb(258) and selector
                        // reloaded, so the literals 7, 1 and 6 assigned below are not themselves
                        // the next states.
                        case 147:
                            switch (state)
                            {
                                // Rearranges the narrowed copy; value is not changed until the 138
                                // action writes the copy back.
                                case 137:
                                    vhnqfc(ref shortValue);
                                    state = 7;
                                    break;
                                // Writes the result back; in an unchecked context a negative short
                                // sign-extends, so the upper 48 bits of value become ones.
                                case 138:
                                    value = (ulong)shortValue;
                                    state = 1;
                                    break;
                                case 139:
                                    state = 6;
                                    break;
                                case 140:
                                    return;
                                // continue goes straight to the loop test, skipping the XOR below,
                                // so state is kept while selector 6 is XORed on the next pass.
                                default:
                                    selector = 6;
                                    continue;
                            }

                            state ^= ywnjqh.llstbb(258);
                            selector = ywnjqh.llstbb(1);
                            break;
                        case 148:
                            state = ywnjqh.llstbb(2);
                            selector = 4;
                            break;
                        case 149:
                            selector = 7;
                            break;
                        case 150:
                            state ^= ywnjqh.llstbb(258);
                            selector = ywnjqh.llstbb(1);
                            break;
                        default:
                            selector = ywnjqh.llstbb(1);
                            break;
                    }
                } while (true);
            }
            else
            {
                // The cast keeps only the low 32 bits of value.
                var intValue = (int)value;
                // A single state variable is XORed with llstbb(236) each pass: -137 rearranges the
                // copy, -139 writes it back, -136 returns, -138 reloads state, and any other value
                // restarts.
                int state = ywngjv.kvmfey(87);
                do
                {
                    state ^= ywnjqh.llstbb(236);
                    switch (state)
                    {
                        case -139:
                            // Widens back; a negative int sign-extends, setting the upper 32 bits
                            // of value.
                            value = (ulong)intValue;
                            state = -13;
                            break;
                        case -138:
                            state = ywngjv.kvmfey(92);
                            break;
                        case -137:
                            vhnqfd(ref intValue);
                            state = -2;
                            break;
                        case -136:
                            return;
                        default:
                            state = ywngjv.kvmfey(87);
                            break;
                    }
                } while (true);
            }
        }

        public static void vhnqfg(ref double value)
        {
            // Null until the 148 action allocates it; every action that reads or writes words has
            // to come after that one or it throws NullReferenceException.
            int[] words = null;
            // Holds words[llstbb(0)] while words[llstbb(1)] is copied over it, so the two halves
            // change places.
            int saved = 0;
            // Bytes of the input value; the result is assembled in this same array before being
            // converted back.
            var buffer = BitConverter.GetBytes(value);
            int state = ywnjqh.llstbb(83);
            int route = -27;
            int selector = 0;
            int step = 1;
            do
            {
                switch (step)
                {
                    // Runs after each work action: state is XORed with llstbb(258), and route and
                    // selector are reloaded.
                    case 0:
                        state ^= ywnjqh.llstbb(258);
                        route = ywnfsu.kqvtop(76);
                        selector = 31;
                        step = 2;
                        break;
                    case 1:
                        route ^= ywnjqh.llstbb(235);
                        selector = ywnjqh.llstbb(86);
                        step = 2;
                        break;
                    // Selector is XORed with llstbb(260) and tested as selector - 144; only 144
                    // reaches the route test.
                    case 2:
                        selector ^= ywnjqh.llstbb(260);
                        switch (selector - 144)
                        {
                            case 0:
                                step = 5;
                                break;
                            case 1:
                                selector = 29;
                                break;
                            case 2:
                                route = ywnfsu.kqvtop(76);
                                selector = 31;
                                break;
                            case 3:
                                step = 1;
                                break;
                            default:
                                selector = ywnjqh.llstbb(86);
                                break;
                        }
                        break;
                    // Tested as route + 147: route -147 sets route -8 and restarts, -146 enters
                    // the work stage, -145 resets state and route, -144 goes to stage 0, and other
                    // values send selector 30 back.
                    case 5:
                        switch (route + 147)
                        {
                            case 0:
                                route = -8;
                                step = 1;
                                break;
                            case 1:
                                step = 11;
                                break;
                            case 2:
                                state = ywnjqh.llstbb(83);
                                route = -27;
                                step = 1;
                                break;
                            case 3:
                                step = 0;
                                break;
                            default:
                                selector = 30;
                                step = 2;
                                break;
                        }
                        break;
                    // Work stage with step preset to 0; an unmatched state reloads route from
                    // ywngra.rbaxcx(108) and restarts.
                    case 11:
                        step = 0;
                        switch (state)
                        {
                            default:
                                route = ywngra.rbaxcx(108);
                                step = 1;
                                break;
                            // Reads the second int from buffer at offset llstbb(2).
                            case 142:
                                words[ywnjqh.llstbb(1)] =
                                    BitConverter.ToInt32(buffer, ywnjqh.llstbb(2));
                                state = 2;
                                break;
                            // Passes count llstbb(6), the same value words was allocated with, so
                            // vhnqfl processes every element of words.
                            case 143:
                                vhnqfl(words, ywnjqh.llstbb(6));
                                state = 21;
                                break;
                            case 144:
                                state = 29;
                                break;
                            // Copies llstbb(2) bytes of the second word, from the start of its
                            // byte form, into buffer at offset llstbb(2).
                            case 145:
                                Buffer.BlockCopy(BitConverter.GetBytes(words[ywnjqh.llstbb(1)]),
                                    ywnjqh.llstbb(0), buffer,
                                    ywnjqh.llstbb(2), ywnjqh.llstbb(2));
                                state = 26;
                                break;
                            // Copies llstbb(2) bytes of the first word into the start of buffer.
                            case 146:
                                Buffer.BlockCopy(BitConverter.GetBytes(words[ywnjqh.llstbb(0)]),
                                    ywnjqh.llstbb(0), buffer,
                                    ywnjqh.llstbb(0), ywnjqh.llstbb(2));
                                state = 28;
                                break;
                            // Reads the first int from buffer at offset llstbb(0).
                            case 147:
                                words[ywnjqh.llstbb(0)] =
                                    BitConverter.ToInt32(buffer, ywnjqh.llstbb(0));
                                state = 3;
                                break;
                            // Allocates words; see the note on its declaration about ordering.
                            case 148:
                                words =
                                    new int[ywnjqh.llstbb(6)];
                                state = ywnjqh.llstbb(88);
                                break;
                            // Copies the second word over the first; 152 must already have saved
                            // the first in saved.
                            case 149:
                                words[ywnjqh.llstbb(0)] =
                                    words[ywnjqh.llstbb(1)];
                                state = 27;
                                break;
                            // Puts the saved first word into the second position, completing the
                            // exchange.
                            case 150:
                                words[ywnjqh.llstbb(1)] = saved;
                                state = 31;
                                break;
                            // Converts buffer back into the result; the copies at 145 and 146 must
                            // run before this, or value comes back with its original bytes.
                            case 151:
                                value = BitConverter.ToDouble(buffer, ywnjqh.llstbb(0));
                                state = 20;
                                break;
                            case 152:
                                saved =
                                    words[ywnjqh.llstbb(0)];
                                state = 24;
                                break;
                            // Sole exit from the loop.
                            case 153:
                                return;
                        }
                        break;
                }
            } while (true);
        }

        /// <summary>
        /// Processes count shorts starting at offset llstbb(0) by handing them to vhnqfi.
        /// </summary>
        public static void vhnqfh(short[] values, int count)
        {
            vhnqfi(values, ywnjqh.llstbb(0), count);
        }

        /// <summary>
        /// Rearranges the bytes of each of count shorts in values, starting at offset, using the
        /// steps of vhnqfc and writing each result back into its element. index, starting at
        /// llstbb(0), counts processed elements while offset walks the array. A range past the end
        /// of the array throws IndexOutOfRangeException.
        /// </summary>
        public static void vhnqfi(short[] values, int offset, int count)
        {
            byte swap = 0;
            var buffer = new byte[ywnjqh.llstbb(6)];
            int index = ywnjqh.llstbb(0);
            while (index < count)
            {
                // Slot llstbb(0) is filled with the element's low eight bits before the dispatch
                // starts; no action below writes it from the element, only the 145 exchange step.
                buffer[ywnjqh.llstbb(0)] = (byte)values[offset];
                // The control variables are reset for every element, so each element runs through
                // the full sequence from the same start.
                int state = ywnjqh.llstbb(88);
                int route = 31;
                int selector = 0;
                int step = 3;
                bool next = false;
                do
                {
                    switch (step)
                    {
                        // Runs after each action: state is XORed with llstbb(230), and route and
                        // selector are reloaded.
                        case 2:
                            state ^= ywnjqh.llstbb(230);
                            route = ywnjqh.llstbb(88);
                            selector = -8;
                            step = 4;
                            break;
                        case 3:
                            route ^= ywnjqh.llstbb(260);
                            selector = ywngpt.qdafes(84);
                            step = 4;
                            break;
                        // Tested as selector + 143: -143 sets selector -3, -142 reloads route and
                        // selector, -141 enters the route test, -140 returns to stage 3, and other
                        // values reload selector.
                        case 4:
                            selector ^= ywnjqh.llstbb(260);
                            switch (selector + 143)
                            {
                                case 0:
                                    selector = -3;
                                    break;
                                case 1:
                                    route = ywnjqh.llstbb(88);
                                    selector = -8;
                                    break;
                                case 2:
                                    step = 9;
                                    break;
                                case 3:
                                    step = 3;
                                    break;
                                default:
                                    selector = ywngpt.qdafes(84);
                                    break;
                            }
                            break;
                        // Route 146 runs one action; 144 resets state and route for this element,
                        // 145 reloads route, 147 goes to stage 2, and other values send a new
                        // selector back.
                        case 9:
                            switch (route)
                            {
                                default:
                                    selector = ywnhcq.xkajjv(68);
                                    step = 4;
                                    break;
                                case 144:
                                    state = ywnjqh.llstbb(88);
                                    route = 31;
                                    step = 3;
                                    break;
                                case 145:
                                    route = ywnjqh.llstbb(87);
                                    step = 3;
                                    break;
                                case 146:
                                    step = 2;
                                    // step is preset to 2 so each action is followed by the state
                                    // transform; an unmatched state sets route 28 and restarts at
                                    // stage 3.
                                    switch (state)
                                    {
                                        case 144:
                                            state = 25;
                                            break;
                                        case 145:
                                            buffer[ywnjqh.llstbb(0)] = swap;
                                            state = 29;
                                            break;
                                        // Counts one finished element; it has to be paired with
                                        // the offset step at 152, or index and offset drift apart.
                                        case 146:
                                            index += ywnjqh.llstbb(1);
                                            state = 17;
                                            break;
                                        case 147:
                                            swap = buffer[ywnjqh.llstbb(1)];
                                            state = 28;
                                            break;
                                        // Replaces the element with the masked first slot; the 150
                                        // add builds on this, so it must come first.
                                        case 148:
                                            values[offset] = (short)(buffer[ywnjqh.llstbb(0)] & ywnjqh.llstbb(28));
                                            state = ywnjqh.llstbb(89);
                                            break;
                                        case 149:
                                            buffer[ywnjqh.llstbb(1)] = buffer[ywnjqh.llstbb(0)];
                                            state = 24;
                                            break;
                                        // Adds the second slot, masked and shifted left by
                                        // llstbb(8); the (short) cast keeps the sum in range of
                                        // the element type.
                                        case 150:
                                            values[offset] += (short)((buffer[ywnjqh.llstbb(1)] & ywnjqh.llstbb(28))
                                                                      << ywnjqh.llstbb(8));
                                            state = 27;
                                            break;
                                        // Stores the element shifted right by llstbb(8) into the
                                        // second slot.
                                        case 151:
                                            buffer[ywnjqh.llstbb(1)] = (byte)(values[offset] >>
                                                                             ywnjqh.llstbb(8));
                                            state = 26;
                                            break;
                                        // Moves to the next element and ends the inner loop; this
                                        // is the only action that sets next.
                                        case 152:
                                            offset += ywnjqh.llstbb(1);
                                            next = true;
                                            break;
                                        default:
                                            route = 28;
                                            step = 3;
                                            break;
                                    }
                                    break;
                                case 147:
                                    step = 2;
                                    break;
                            }
                            break;
                    }
                } while (!next);
            }
        }

        /// <summary>
        /// Processes count groups starting at offset llstbb(0) by handing them to vhnqfk.
        /// </summary>
        public static void vhnqfj(byte[] data, int count)
        {
            vhnqfk(data, ywnjqh.llstbb(0), count);
        }

        /// <summary>
        /// Exchanges two bytes in each group of data in place. On each pass the byte at offset +
        /// llstbb(6) and the byte at offset change places, then offset moves on by llstbb(7). count
        /// is the number of groups, and a group reaching past the end of data throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void vhnqfk(byte[] data, int offset, int count)
        {
            do
            {
                // count is decremented before the test, so the test sees the value from the start
                // of this pass; if llstbb(0) returns 0, a count of 2 runs passes with remaining 2
                // and 1, and the third pass returns.
                int remaining = count;
                count = remaining - ywnjqh.llstbb(1);
                if (remaining <= ywnjqh.llstbb(0))
                {
                    return;
                }

                // Saves the far byte of the pair before the -142 action overwrites it.
                byte swap = data[offset + ywnjqh.llstbb(6)];
                // The control variables are reset for each group, so every group runs the full
                // sequence.
                int state = ywngjv.kvmfey(87);
                int route = ywnjob.oqeocv(107);
                int selector = 0;
                int step = 2;
                bool next = false;
                do
                {
                    switch (step)
                    {
                        // Runs after each action: state is XORed with llstbb(238), and route and
                        // selector are reloaded.
                        case 1:
                            state ^= ywnjqh.llstbb(238);
                            route = ywngjv.kvmfey(86);
                            selector = -26;
                            step = 3;
                            break;
                        case 2:
                            route ^= ywnjqh.llstbb(234);
                            selector = ywngjv.kvmfey(86);
                            step = 3;
                            break;
                        // Tested as selector + 142: -142 enters the route test, -141 and -140
                        // rewrite selector or route, -139 returns to stage 2, and other values
                        // reload selector.
                        case 3:
                            selector ^= ywnjqh.llstbb(237);
                            switch (selector + 142)
                            {
                                case 0:
                                    step = 6;
                                    break;
                                case 1:
                                    selector = ywngjv.kvmfey(88);
                                    break;
                                case 2:
                                    route = ywngjv.kvmfey(86);
                                    selector = -26;
                                    break;
                                case 3:
                                    step = 2;
                                    break;
                                default:
                                    selector = ywngjv.kvmfey(86);
                                    break;
                            }
                            break;
                        // Tested as route + 138: route -138 enters the work stage, -137 resets
                        // state and route, -136 sets route -17, -135 goes to stage 1, and other
                        // values send selector -25 back.
                        case 6:
                            switch (route + 138)
                            {
                                case 0:
                                    step = 11;
                                    break;
                                case 1:
                                    state = ywngjv.kvmfey(87);
                                    route = ywnjob.oqeocv(107);
                                    step = 2;
                                    break;
                                case 2:
                                    route = -17;
                                    step = 2;
                                    break;
                                case 3:
                                    step = 1;
                                    break;
                                default:
                                    selector = -25;
                                    step = 3;
                                    break;
                            }
                            break;
                        // step is preset to 1 so each action is followed by the state transform;
                        // an unmatched state sets route -32 and restarts at stage 2.
                        case 11:
                            step = 1;
                            switch (state)
                            {
                                default:
                                    route = -32;
                                    step = 2;
                                    break;
                                // Changes no data; only moves the state on.
                                case -143:
                                    state = -1;
                                    break;
                                // Copies the near byte over the far one; the far byte is already
                                // held in swap.
                                case -142:
                                    data[offset + ywnjqh.llstbb(6)] = data[offset];
                                    state = -3;
                                    break;
                                // Writes the saved far byte into the near position, completing the
                                // exchange.
                                case -141:
                                    data[offset] = swap;
                                    state = ywngra.rbaxcx(108);
                                    break;
                                // Moves to the next group and ends the inner loop, returning to
                                // the count test.
                                case -140:
                                    offset += ywnjqh.llstbb(7);
                                    next = true;
                                    break;
                            }
                            break;
                    }
                } while (!next);
            } while (true);
        }

        /// <summary>
        /// Processes count ints starting at offset llstbb(0) by handing them to vhnqfn.
        /// </summary>
        public static void vhnqfl(int[] values, int count)
        {
            vhnqfn(values, ywnjqh.llstbb(0), count);
        }

        /// <summary>
        /// Processes count longs starting at offset llstbb(0) by handing them to vhnqfo.
        /// </summary>
        public static void vhnqfm(long[] values, int count)
        {
            vhnqfo(values, ywnjqh.llstbb(0), count);
        }

        /// <summary>
        /// Rearranges the bytes of each of count ints in values, starting at offset, using the
        /// steps of vhnqfd. Slot llstbb(0) is exchanged with llstbb(7) and llstbb(1) with llstbb(6)
        /// through swap, and each element is rebuilt in the array from the four slots.
        /// </summary>
        public static void vhnqfn(int[] values, int offset, int count)
        {
            byte swap = 0;
            var buffer = new byte[ywnjqh.llstbb(2)];
            int index = ywnjqh.llstbb(0);
            while (index < count)
            {
                // Slot llstbb(0) is filled from the element before the dispatch starts; inside the
                // dispatch it is written only by the -132 exchange step.
                buffer[ywnjqh.llstbb(0)] = (byte)values[offset];
                // The control variables are reset per element, so each element runs the full
                // sequence.
                int state = ywnjob.oqeocv(123);
                int route = ywnjqh.llstbb(29);
                int selector = 0;
                int step = 3;
                bool next = false;
                do
                {
                    switch (step)
                    {
                        // Runs after each action: state is XORed with llstbb(236), and route and
                        // selector are reloaded.
                        case 2:
                            state ^= ywnjqh.llstbb(236);
                            route = ywnjqh.llstbb(0);
                            selector = ywnjqh.llstbb(35);
                            step = 4;
                            break;
                        case 3:
                            route ^= ywnjqh.llstbb(270);
                            selector = ywnjqh.llstbb(6);
                            step = 4;
                            break;
                        // Selector is XORed with llstbb(257) and tested as selector - 147; only
                        // 147 reaches the route test.
                        case 4:
                            selector ^= ywnjqh.llstbb(257);
                            switch (selector - 147)
                            {
                                case 0:
                                    step = 7;
                                    break;
                                case 1:
                                    route = ywnjqh.llstbb(0);
                                    selector = ywnjqh.llstbb(35);
                                    break;
                                case 2:
                                    selector = 4;
                                    break;
                                case 3:
                                    step = 3;
                                    break;
                                default:
                                    selector = ywnjqh.llstbb(6);
                                    break;
                            }
                            break;
                        // Route 153 runs one action; 154 resets state and route, 155 sets route 2,
                        // 156 goes to stage 2, and other values send selector 5 back.
                        case 7:
                            switch (route)
                            {
                                default:
                                    selector = 5;
                                    step = 4;
                                    break;
                                case 153:
                                    step = 2;
                                    // step is preset to 2 so each action is followed by the state
                                    // transform; an unmatched state sets route 3 and restarts at
                                    // stage 3.
                                    switch (state)
                                    {
                                        // Copies slot llstbb(0) over slot llstbb(7); -135 must
                                        // have saved slot llstbb(7) first.
                                        case -137:
                                            buffer[ywnjqh.llstbb(7)] = buffer[ywnjqh.llstbb(0)];
                                            state = -9;
                                            break;
                                        // Copies slot llstbb(1) over slot llstbb(6); -124 must
                                        // have saved slot llstbb(6) first.
                                        case -136:
                                            buffer[ywnjqh.llstbb(6)] = buffer[ywnjqh.llstbb(1)];
                                            state = -246;
                                            break;
                                        // Saves slot llstbb(7) for the llstbb(0)/llstbb(7)
                                        // exchange, finished at -132.
                                        case -135:
                                            swap = buffer[ywnjqh.llstbb(7)];
                                            state = -4;
                                            break;
                                        case -134:
                                            values[offset] += (buffer[ywnjqh.llstbb(6)] & ywnjqh.llstbb(28)) <<
                                                              ywnjqh.llstbb(37);
                                            state = -12;
                                            break;
                                        case -133:
                                            buffer[ywnjqh.llstbb(1)] =
                                                (byte)(values[offset] >>
                                                       ywnjqh.llstbb(8));
                                            state = -11;
                                            break;
                                        case -132:
                                            buffer[ywnjqh.llstbb(0)] = swap;
                                            state = -241;
                                            break;
                                        case -131:
                                            // Counts one finished element; it has to be paired
                                            // with the offset step at -122, or index and offset
                                            // drift apart.
                                            index += ywnjqh.llstbb(1);
                                            state = -243;
                                            break;
                                        case -130:
                                            buffer[ywnjqh.llstbb(6)] =
                                                (byte)(values[offset] >> ywnjqh.llstbb(37));
                                            state = -248;
                                            break;
                                        case -129:
                                            values[offset] +=
                                                buffer[ywnjqh.llstbb(7)] <<
                                                ywnjqh.llstbb(82);
                                            state = ywnfsu.kqvtop(67);
                                            break;
                                        // Replaces the element with the masked first slot; the
                                        // -126, -134 and -129 adds build on it, so it has to come
                                        // first among them.
                                        case -128:
                                            values[offset] = buffer[ywnjqh.llstbb(0)] & ywnjqh.llstbb(28);
                                            state = -247;
                                            break;
                                        case -127:
                                            buffer[ywnjqh.llstbb(1)] = swap;
                                            state = -245;
                                            break;
                                        // Adds slot llstbb(1), masked and shifted left by
                                        // llstbb(8).
                                        case -126:
                                            values[offset] +=
                                                (buffer[ywnjqh.llstbb(1)] & ywnjqh.llstbb(28)) <<
                                                ywnjqh.llstbb(8);
                                            state = -15;
                                            break;
                                        case -125:
                                            buffer[ywnjqh.llstbb(7)] =
                                                (byte)(values[offset] >> ywnjqh.llstbb(82));
                                            state = -14;
                                            break;
                                        case -124:
                                            swap = buffer[ywnjqh.llstbb(6)];
                                            state = -13;
                                            break;
                                        case -123:
                                            state = -242;
                                            break;
                                        // Moves to the next element and ends the inner loop; this
                                        // is the only action that sets next.
                                        case -122:
                                            offset += ywnjqh.llstbb(1);
                                            next = true;
                                            break;
                                        // An unmatched state sets route 3 and goes back to stage
                                        // 3.
                                        default:
                                            route = 3;
                                            step = 3;
                                            break;
                                    }
                                    break;
                                case 154:
                                    state = ywnjob.oqeocv(123);
                                    route = ywnjqh.llstbb(29);
                                    step = 3;
                                    break;
                                case 155:
                                    route = 2;
                                    step = 3;
                                    break;
                                case 156:
                                    step = 2;
                                    break;
                            }
                            break;
                    }
                } while (!next);
            }
        }
    }
}

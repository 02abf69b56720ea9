/*
 * Rearranges the bytes of integers, doubles and arrays of short, int and byte values in place.
 * Each routine splits a value into a small scratch byte array, moves bytes between slots through a
 * one-byte holding variable, then rebuilds the value from masked, shifted bytes. The main routines
 * run as loops over integer variables that are XOR-ed with values from kbljmm.ohbdnm (and a few
 * from kblhih.lnisxb, kblgwf.kmlufb, kbliib.yjt and kbljfi.nternl) and then switched on, so those
 * lookups set the order of the steps, not the textual order of the cases. dmepfs chooses dmepfr,
 * dmepfp or dmepfq from its two flags. dmepft turns a double into ints and hands them to dmepfy.
 * The array wrappers forward to their index-taking forms with a start index taken from the same
 * lookup.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class kblfqp : IDisposable
    {
        /// <summary>
        /// Rearranges the bytes of an int held by reference. Every assignment writes straight
        /// through the ref parameter, so the caller's variable changes step by step while the loop
        /// runs. Three variables drive the loop: state picks an outer case after being XOR-ed,
        /// route picks among the branches of outer case 1, and step, under route -147, picks the
        /// single byte operation to perform.
        /// </summary>
        public static void dmepfq(ref int value)
        {
            // Holds one byte between the case that reads it from a slot and a later case that
            // stores it into another slot, so it carries data across passes of the loop.
            byte swap = default;
            // Scratch buffer sized from the lookup; every slot index below also comes from
            // kbljmm.ohbdnm, so an index at or beyond this size would throw
            // IndexOutOfRangeException.
            byte[] bytes = new byte[kbljmm.ohbdnm(2)];
            // Starting values of step, route and state; route case -146 restores exactly these
            // three values, which restarts the sequence from the beginning.
            int step = kbljmm.ohbdnm(107);
            int route = -9 ^ kbljmm.ohbdnm(451);
            int state = kbljmm.ohbdnm(4);
            while (true)
            {
                // Each pass XORs state with a fixed lookup value and dispatches on the result
                // minus 150, so the numbers assigned to state elsewhere are encoded forms: state =
                // 4 does not select case 4.
                state ^= kbljmm.ohbdnm(459);
                switch (state - 150)
                {
                    case 0:
                        // Sets route and state for the next dispatch without touching the byte
                        // buffer or value.
                        route = kblgwf.kmlufb(104);
                        state = kbljmm.ohbdnm(28);
                        continue;
                    case 1:
                        // Route is compared as it stands, with no offset. Case -148 and outer case
                        // 3 re-encode route with the same lookup before dispatching again, and an
                        // unmatched route sets state to 10.
                        switch (route)
                        {
                            case -148:
                                route = kblhih.lnisxb(124) ^ kbljmm.ohbdnm(451);
                                state = kbljmm.ohbdnm(4);
                                continue;
                            case -147:
                                // Each matched step performs one byte operation, stores a new
                                // encoded step and breaks to the shared tail after this switch.
                                switch (step)
                                {
                                    case 152:
                                        // Copies one slot into another; with the cases that load
                                        // swap (157, 159) and store it (153, 155), this forms the
                                        // exchange of bytes between slots.
                                        bytes[kbljmm.ohbdnm(5)] = bytes[kbljmm.ohbdnm(1)];
                                        step = 12;
                                        break;
                                    case 153:
                                        bytes[kbljmm.ohbdnm(1)] = swap;
                                        step = 11;
                                        break;
                                    case 154:
                                        step = 15;
                                        break;
                                    case 155:
                                        bytes[kbljmm.ohbdnm(0)] = swap;
                                        step = 10;
                                        break;
                                    case 156:
                                        // Cases 156, 160 and 164 add onto value, while case 158
                                        // replaces it with one masked byte, so these three cases
                                        // rely on case 158 having run earlier in the sequence to
                                        // get a clean starting value.
                                        value = value + ((bytes[kbljmm.ohbdnm(5)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(37));
                                        step = 49;
                                        break;
                                    case 157:
                                        swap = bytes[kbljmm.ohbdnm(6)];
                                        step = 52;
                                        break;
                                    case 158:
                                        // Replaces the caller's number entirely, so the original
                                        // value exists after this only in the bytes already split
                                        // out by cases 162, 163, 165 and 166.
                                        value = bytes[kbljmm.ohbdnm(0)] & kbljmm.ohbdnm(27);
                                        step = 53;
                                        break;
                                    case 159:
                                        swap = bytes[kbljmm.ohbdnm(5)];
                                        step = 13;
                                        break;
                                    case 160:
                                        value = value + ((bytes[kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(7));
                                        step = 9;
                                        break;
                                    case 161:
                                        bytes[kbljmm.ohbdnm(6)] = bytes[kbljmm.ohbdnm(0)];
                                        step = 14;
                                        break;
                                    case 162:
                                        // Splitting takes the value shifted right by a lookup
                                        // amount and keeps its low eight bits through the byte
                                        // cast; an arithmetic right shift of a negative int fills
                                        // from the left with ones, and the cast drops those bits.
                                        bytes[kbljmm.ohbdnm(6)] = (byte)(value >> kbljmm.ohbdnm(86));
                                        step = kbljmm.ohbdnm(7);
                                        break;
                                    case 163:
                                        bytes[kbljmm.ohbdnm(0)] = (byte)value;
                                        step = 48;
                                        break;
                                    case 164:
                                        // Unlike the other adding cases, this one applies no mask;
                                        // a byte operand converts to a non-negative int before the
                                        // shift.
                                        value = value + (bytes[kbljmm.ohbdnm(6)] << kbljmm.ohbdnm(86));
                                        step = 50;
                                        break;
                                    case 165:
                                        bytes[kbljmm.ohbdnm(1)] = (byte)(value >> kbljmm.ohbdnm(7));
                                        step = 51;
                                        break;
                                    case 166:
                                        bytes[kbljmm.ohbdnm(5)] = (byte)(value >> kbljmm.ohbdnm(37));
                                        step = 55;
                                        break;
                                    case 167:
                                        // Only exit from the method.
                                        return;
                                    default:
                                        // An unknown step re-encodes route and resets state,
                                        // sending control back through the outer cases rather than
                                        // throwing.
                                        route = -10 ^ kbljmm.ohbdnm(451);
                                        state = kbljmm.ohbdnm(4);
                                        continue;
                                }

                                // Shared tail for every step case that breaks: step is decoded for
                                // its next use with a lookup XOR, and route and state are reset so
                                // the dispatcher comes back to the step switch.
                                step ^= kbljmm.ohbdnm(445);
                                route = kblgwf.kmlufb(104);
                                state = kbljmm.ohbdnm(28);
                                continue;
                            case -146:
                                step = kbljmm.ohbdnm(107);
                                route = -9 ^ kbljmm.ohbdnm(451);
                                state = kbljmm.ohbdnm(4);
                                continue;
                            // Repeats the shared tail, so this route reaches the next step without
                            // performing a byte operation.
                            case -145:
                                step ^= kbljmm.ohbdnm(445);
                                route = kblgwf.kmlufb(104);
                                state = kbljmm.ohbdnm(28);
                                continue;
                            default:
                                // An unmatched route forces a fixed state value, which the next
                                // XOR turns into another outer case.
                                state = 10;
                                continue;
                        }
                    case 2:
                        state = 4;
                        continue;
                    case 3:
                        // Re-encodes route with the same lookup used by the route cases, then
                        // resets state to its starting value.
                        route ^= kbljmm.ohbdnm(451);
                        state = kbljmm.ohbdnm(4);
                        continue;
                    default:
                        // Any unmatched outer case falls back to the starting state.
                        state = kbljmm.ohbdnm(4);
                        continue;
                }
            }
        }

        /// <summary>
        /// Same split, exchange and rebuild scheme for a ulong, using more slots. Here a single
        /// step variable drives the switch, and cases 0 and 7 each contain a small inner loop that
        /// adds another byte and sets step before it ends.
        /// </summary>
        private static void dmepfr(ref ulong value)
        {
            byte swap = default;
            // Scratch buffer for the eight bytes of a ulong, sized by the lookup.
            byte[] bytes = new byte[kbljmm.ohbdnm(7)];
            int route;
            int inner;
            // Initial encoded step; the default branch at the end restores this same value.
            int step = kblhih.lnisxb(124);
            while (true)
            {
                // Step is XOR-ed with a lookup and offset by 158 before the switch, so the literal
                // negative values stored into step below are encoded forms, not case numbers.
                step ^= kbljmm.ohbdnm(465);
                switch (step + 158)
                {
                    case 0:
                        // Casting the masked byte to ulong before shifting makes the shift count
                        // apply modulo 64, as C# does for 64-bit operands, instead of modulo 32
                        // for int; without the cast, high-order bytes would wrap into low
                        // positions.
                        value = value + ((ulong)(bytes[kbljmm.ohbdnm(2)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(38));
                        route = kbljmm.ohbdnm(104);
                        // The inner loop XORs route on every test and ends once the result equals
                        // 161; inside it, case 160 adds one more byte and case 159 sets the outer
                        // step, and any other value resets route.
                        while ((route ^= kbljmm.ohbdnm(441)) != 161)
                        {
                            switch (route)
                            {
                                case 158:
                                    route = 13;
                                    break;
                                case 159:
                                    step = -10;
                                    route = 50;
                                    break;
                                case 160:
                                    value = value + ((ulong)(bytes[kbljmm.ohbdnm(28)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(98));
                                    route = 12;
                                    break;
                                default:
                                    route = kbljmm.ohbdnm(104);
                                    break;
                            }
                        }

                        // Returns to the outer dispatcher with whatever step the inner loop left.
                        continue;
                    case 1:
                        // Splitting is spread over cases 1, 5, 9 and 10, two slots each, every
                        // slot taking the value shifted right by a lookup amount and cut to eight
                        // bits.
                        bytes[kbljmm.ohbdnm(5)] = (byte)(value >> kbljmm.ohbdnm(37));
                        bytes[kbljmm.ohbdnm(6)] = (byte)(value >> kbljmm.ohbdnm(86));
                        step = -8;
                        continue;
                    case 2:
                        // Overwrites value with the first masked byte and adds the second. The
                        // remaining adding cases (0, 7, 8 and the inner loops) build on this, so
                        // case 2 must come before them in the sequence.
                        value = bytes[kbljmm.ohbdnm(0)] & (ulong)kbljmm.ohbdnm(27);
                        value = value + ((ulong)(bytes[kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(7));
                        step = -11;
                        continue;
                    case 3:
                        // Exchanges are spread over cases 3, 6, 11, 12, 13 and 14. Each parks one
                        // byte in swap and stores the byte parked by the previous case, so swap
                        // hands a byte from one case to the next.
                        swap = bytes[kbljmm.ohbdnm(35)];
                        bytes[kbljmm.ohbdnm(35)] = bytes[kbljmm.ohbdnm(0)];
                        step = -17;
                        continue;
                    case 4:
                        // Sets step from a different lookup than the one used at the start,
                        // without any byte work.
                        step = kblhih.lnisxb(119);
                        continue;
                    case 5:
                        bytes[kbljmm.ohbdnm(2)] = (byte)(value >> kbljmm.ohbdnm(38));
                        bytes[kbljmm.ohbdnm(28)] = (byte)(value >> kbljmm.ohbdnm(98));
                        step = -13;
                        continue;
                    case 6:
                        bytes[kbljmm.ohbdnm(34)] = bytes[kbljmm.ohbdnm(1)];
                        bytes[kbljmm.ohbdnm(1)] = swap;
                        step = -14;
                        continue;
                    case 7:
                        value = value + ((ulong)(bytes[kbljmm.ohbdnm(34)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(101));
                        // Second inner loop, ended when inner XOR its lookup equals -149; case
                        // -151 adds one more masked byte, case -152 sets the outer step, and any
                        // other value resets inner.
                        inner = kblhih.lnisxb(129);
                        while ((inner ^= kbljmm.ohbdnm(453)) != -149)
                        {
                            switch (inner)
                            {
                                case -152:
                                    step = -18;
                                    inner = -14;
                                    break;
                                case -151:
                                    value = value + ((ulong)(bytes[kbljmm.ohbdnm(35)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(109));
                                    inner = -15;
                                    break;
                                case -150:
                                    inner = -13;
                                    break;
                                default:
                                    inner = kblhih.lnisxb(129);
                                    break;
                            }
                        }

                        continue;
                    case 8:
                        value = value + ((ulong)(bytes[kbljmm.ohbdnm(5)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(37));
                        value = value + ((ulong)(bytes[kbljmm.ohbdnm(6)] & kbljmm.ohbdnm(27)) << kbljmm.ohbdnm(86));
                        step = -3;
                        continue;
                    case 9:
                        bytes[kbljmm.ohbdnm(0)] = (byte)value;
                        bytes[kbljmm.ohbdnm(1)] = (byte)(value >> kbljmm.ohbdnm(7));
                        step = -4;
                        continue;
                    case 10:
                        bytes[kbljmm.ohbdnm(34)] = (byte)(value >> kbljmm.ohbdnm(101));
                        bytes[kbljmm.ohbdnm(35)] = (byte)(value >> kbljmm.ohbdnm(109));
                        step = -6;
                        continue;
                    case 11:
                        swap = bytes[kbljmm.ohbdnm(28)];
                        bytes[kbljmm.ohbdnm(28)] = bytes[kbljmm.ohbdnm(5)];
                        step = -15;
                        continue;
                    case 12:
                        bytes[kbljmm.ohbdnm(5)] = swap;
                        swap = bytes[kbljmm.ohbdnm(2)];
                        step = -16;
                        continue;
                    case 13:
                        bytes[kbljmm.ohbdnm(2)] = bytes[kbljmm.ohbdnm(6)];
                        bytes[kbljmm.ohbdnm(6)] = swap;
                        step = -5;
                        continue;
                    case 14:
                        bytes[kbljmm.ohbdnm(0)] = swap;
                        swap = bytes[kbljmm.ohbdnm(34)];
                        step = -9;
                        continue;
                    case 15:
                        // Only exit; the ulong behind the ref parameter already holds the rebuilt
                        // number.
                        return;
                    default:
                        // Any unmatched case restarts from the initial step value.
                        step = kblhih.lnisxb(124);
                        continue;
                }
            }
        }

        /// <summary>
        /// Applies one of three byte rearrangements to a ulong held by reference. When swapAsLong
        /// is set, the 64-bit routine runs and swapAsShort is ignored. When only swapAsShort is
        /// set, the low 16 bits go through dmepfp. With neither flag, the low 32 bits go through
        /// dmepfq.
        /// </summary>
        private static void dmepfs(ref ulong value, bool swapAsLong, bool swapAsShort)
        {
            if (swapAsLong)
            {
                dmepfr(ref value);
                return;
            }

            if (swapAsShort)
            {
                // The cast keeps only the low 16 bits; the upper bits of value are discarded and
                // replaced when the result is written back.
                short shortValue = (short)value;
                // Same step, route and dispatch layout as the other routines, here with only route
                // cases and no outer state variable.
                int step = kblhih.lnisxb(113);
                int route = -14;
                while (true)
                {
                    route ^= kbljmm.ohbdnm(445);
                    switch (route)
                    {
                        case -156:
                            route = -15;
                            continue;
                        case -155:
                            switch (step)
                            {
                                case -157:
                                    // Hands the truncated short to dmepfp by reference, so the
                                    // rearranged result comes back in shortValue.
                                    dmepfp(ref shortValue);
                                    step = -3;
                                    break;
                                case -156:
                                    // Converting a short to ulong sign-extends outside a checked
                                    // context, so a rearranged short of -2 is written back as
                                    // 0xFFFFFFFFFFFFFFFE, not 0xFFFE; a checked context would
                                    // throw OverflowException for a negative short instead.
                                    value = (ulong)shortValue;
                                    step = -1;
                                    break;
                                case -155:
                                    step = kblgwf.kmlufb(105);
                                    break;
                                case -154:
                                    // Only exit for the short path.
                                    return;
                                default:
                                    // An unknown step sets route from a different lookup source,
                                    // kbliib.yjt, before the next dispatch.
                                    route = kbliib.yjt(118);
                                    continue;
                            }

                            // Shared tail that decodes step and resets route after each step case
                            // that breaks.
                            step ^= kbljmm.ohbdnm(453);
                            route = kblhih.lnisxb(129);
                            continue;
                        case -154:
                            // Restores the starting step and route, restarting the short sequence.
                            step = kblhih.lnisxb(113);
                            route = -14;
                            continue;
                        case -153:
                            step ^= kbljmm.ohbdnm(453);
                            route = kblhih.lnisxb(129);
                            continue;
                        default:
                            route = kblhih.lnisxb(129);
                            continue;
                    }
                }
            }

            // Reached only when neither flag is set; the cast keeps the low 32 bits, and the upper
            // 32 are lost.
            int intValue = (int)value;
            // Single-variable dispatcher: state is XOR-ed each pass, and the case values 155 to
            // 158 are compared directly.
            int state = kbljmm.ohbdnm(33);
            while (true)
            {
                state ^= kbljmm.ohbdnm(443);
                switch (state)
                {
                    case 155:
                        state = 15;
                        break;
                    case 156:
                        // Sign extension again: a rearranged int of -1 becomes 0xFFFFFFFFFFFFFFFF
                        // in an unchecked context, so the upper half of value reflects the sign of
                        // the 32-bit result.
                        value = (ulong)intValue;
                        state = kbljmm.ohbdnm(16);
                        break;
                    case 157:
                        // Rearranges intValue in place through its ref parameter before it is
                        // copied back into value.
                        dmepfq(ref intValue);
                        state = 8;
                        break;
                    case 158:
                        // Only exit for the 32-bit path.
                        return;
                    default:
                        state = kbljmm.ohbdnm(33);
                        break;
                }
            }
        }

        public static void dmepft(ref double value)
        {
            // Null until step -140 allocates it, so any step that indexes words must come after
            // that one or it throws NullReferenceException.
            int[] words = default;
            // Holds one int while the two array entries are exchanged.
            int saved = default;
            // BitConverter.GetBytes returns the double's bytes in the machine's byte order (see
            // BitConverter.IsLittleEndian), so which half lands at each offset depends on the
            // platform.
            byte[] bytes = BitConverter.GetBytes(value);
            int step = kblhih.lnisxb(115);
            int route = 4 ^ kbljmm.ohbdnm(461);
            int state = kbljmm.ohbdnm(1);
            while (true)
            {
                // State is XOR-ed with a lookup and offset by 153 before the switch, the same
                // layout as dmepfq with different constants.
                state ^= kbljmm.ohbdnm(455);
                switch (state - 153)
                {
                    case 0:
                        route = kbljmm.ohbdnm(16);
                        state = kbljmm.ohbdnm(34);
                        continue;
                    case 1:
                        state = 0;
                        continue;
                    case 2:
                        switch (route)
                        {
                            case 150:
                                route = kbljmm.ohbdnm(4) ^ kbljmm.ohbdnm(461);
                                state = kbljmm.ohbdnm(1);
                                continue;
                            case 151:
                                switch (step)
                                {
                                    case -149:
                                        words[kbljmm.ohbdnm(1)] = saved;
                                        step = -29;
                                        break;
                                    case -148:
                                        // BitConverter.ToInt32 reads four bytes from the given
                                        // offset and throws if fewer than four remain in the
                                        // buffer.
                                        words[kbljmm.ohbdnm(0)] = BitConverter.ToInt32(bytes, kbljmm.ohbdnm(0));
                                        step = -3;
                                        break;
                                    case -147:
                                        words[kbljmm.ohbdnm(0)] = words[kbljmm.ohbdnm(1)];
                                        step = -8;
                                        break;
                                    case -146:
                                        words[kbljmm.ohbdnm(1)] = BitConverter.ToInt32(bytes, kbljmm.ohbdnm(2));
                                        step = -31;
                                        break;
                                    case -145:
                                        // Saves the first entry before step -147 overwrites it
                                        // with the second; step -149 later stores the saved value
                                        // in the second entry.
                                        saved = words[kbljmm.ohbdnm(0)];
                                        step = kbliib.yjt(136);
                                        break;
                                    case -144:
                                        // Writes the first int's bytes back into the double's
                                        // buffer; the length comes from the lookup and must fit in
                                        // the four bytes GetBytes(int) returns, or
                                        // Buffer.BlockCopy throws ArgumentException.
                                        Buffer.BlockCopy(
                                            BitConverter.GetBytes(words[kbljmm.ohbdnm(0)]),
                                            kbljmm.ohbdnm(0),
                                            bytes,
                                            kbljmm.ohbdnm(0),
                                            kbljmm.ohbdnm(2));

                                        step = -32;
                                        break;
                                    case -143:
                                        // Only this step turns the buffer back into value; if the
                                        // BlockCopy steps had not run, the original bytes would be
                                        // read back unchanged.
                                        value = BitConverter.ToDouble(bytes, kbljmm.ohbdnm(0));
                                        step = -27;
                                        break;
                                    case -142:
                                        // Rearranges the bytes inside each int of the array
                                        // through dmepfy and dmepga.
                                        dmepfy(words, kbljmm.ohbdnm(5));
                                        step = -4;
                                        break;
                                    case -141:
                                        Buffer.BlockCopy(
                                            BitConverter.GetBytes(words[kbljmm.ohbdnm(1)]),
                                            kbljmm.ohbdnm(0),
                                            bytes,
                                            kbljmm.ohbdnm(2),
                                            kbljmm.ohbdnm(2));

                                        step = -30;
                                        break;
                                    case -140:
                                        words = new int[kbljmm.ohbdnm(5)];
                                        step = -1;
                                        break;
                                    case -139:
                                        step = -26;
                                        break;
                                    case -138:
                                        // Only exit from the double routine.
                                        return;
                                    default:
                                        // An unknown step re-encodes route and resets state, as in
                                        // dmepfq.
                                        route = 5 ^ kbljmm.ohbdnm(461);
                                        state = kbljmm.ohbdnm(1);
                                        continue;
                                }

                                // Shared tail that decodes step and resets route and state after
                                // each step case that breaks.
                                step ^= kbljmm.ohbdnm(441);
                                route = kbljmm.ohbdnm(16);
                                state = kbljmm.ohbdnm(34);
                                continue;
                            case 152:
                                step = kblhih.lnisxb(115);
                                route = 4 ^ kbljmm.ohbdnm(461);
                                state = kbljmm.ohbdnm(1);
                                continue;
                            case 153:
                                step ^= kbljmm.ohbdnm(441);
                                route = kbljmm.ohbdnm(16);
                                state = kbljmm.ohbdnm(34);
                                continue;
                            default:
                                state = 3;
                                continue;
                        }
                    case 3:
                        route ^= kbljmm.ohbdnm(461);
                        state = kbljmm.ohbdnm(1);
                        continue;
                    default:
                        state = kbljmm.ohbdnm(1);
                        continue;
                }
            }
        }

        /// <summary>
        /// Processes count shorts from the array's start, with the start index taken from
        /// kbljmm.ohbdnm(0).
        /// </summary>
        public static void dmepfu(
            short[] values,
            int count)
        {
            dmepfv(values, kbljmm.ohbdnm(0), count);
        }

        /// <summary>
        /// Processes count shorts starting at index, running a fresh dispatcher for each element:
        /// the element is split into the scratch bytes, bytes move between slots through swap, and
        /// the element is rebuilt in place. A count of zero or less does nothing. Callers must keep
        /// every element the loop reaches inside the array, since indexing past the end throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void dmepfv(
            short[] values, int index, int count)
        {
            // Declared outside the element loop, so the buffer and swap byte are reused from one
            // element to the next.
            byte swap = default;
            byte[] bytes = new byte[kbljmm.ohbdnm(5)];
            // Counts finished elements; it grows only in step -154, and the outer loop stops once
            // it reaches count.
            int done = kbljmm.ohbdnm(0);
            while (done < count)
            {
                // Seeds the first slot with the element's low byte before the dispatcher starts;
                // the byte cast keeps only the low eight bits.
                bytes[kbljmm.ohbdnm(0)] = (byte)values[index];
                // Step, route and state are reset for every element, so each element walks the
                // same sequence. Setting finished is the only way out of the inner loop.
                int step = kblhih.lnisxb(106);
                int route = -9 ^ kbljmm.ohbdnm(441);
                int state = kbljmm.ohbdnm(1);
                bool finished = false;
                while (!finished)
                {
                    // State is XOR-ed with a lookup and offset by 156 before the switch.
                    state ^= kbljmm.ohbdnm(465);
                    switch (state - 156)
                    {
                        case 0:
                            state = kbljmm.ohbdnm(6);
                            continue;
                        case 1:
                            route = kblhih.lnisxb(123);
                            state = 0;
                            continue;
                        case 2:
                            switch (route)
                            {
                                case -159:
                                    switch (step)
                                    {
                                        case -156:
                                            step = -14;
                                            break;
                                        case -155:
                                            // Overwrites the element with one masked byte. Step
                                            // -150 then adds the other byte shifted into place,
                                            // and the compound assignment casts the int sum back
                                            // to short, dropping bits above 16.
                                            values[index] =
                                                (short)(bytes[kbljmm.ohbdnm(0)] & kbljmm.ohbdnm(27));

                                            step = -4;
                                            break;
                                        case -154:
                                            // Counting here and advancing index in step -148 are
                                            // separate steps, so both must run for each element or
                                            // the loop either repeats an element or runs past
                                            // count.
                                            done += kbljmm.ohbdnm(1);
                                            step = -6;
                                            break;
                                        case -153:
                                            // Shifting a short promotes it to int with sign
                                            // extension; the byte cast keeps only the low eight
                                            // bits of the shifted value.
                                            bytes[kbljmm.ohbdnm(1)] = (byte)(values[index] >> kbljmm.ohbdnm(7));
                                            step = -3;
                                            break;
                                        case -152:
                                            bytes[kbljmm.ohbdnm(1)] = bytes[kbljmm.ohbdnm(0)];
                                            step = kblhih.lnisxb(116);
                                            break;
                                        case -151:
                                            bytes[kbljmm.ohbdnm(0)] = swap;
                                            step = -13;
                                            break;
                                        case -150:
                                            values[index] +=
                                                (short)((bytes[kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(27)) <<
                                                    kbljmm.ohbdnm(7));

                                            step = -16;
                                            break;
                                        case -149:
                                            swap = bytes[kbljmm.ohbdnm(1)];
                                            step = -2;
                                            break;
                                        case -148:
                                            // Moves index by the same lookup amount that done
                                            // grows by. The continue skips the shared tail, and
                                            // the while condition sees finished and ends this
                                            // element.
                                            index += kbljmm.ohbdnm(1);
                                            finished = true;
                                            continue;
                                        default:
                                            // An unknown step re-encodes route and resets state
                                            // instead of throwing.
                                            route = -16 ^ kbljmm.ohbdnm(441);
                                            state = kbljmm.ohbdnm(1);
                                            continue;
                                    }

                                    // Shared tail that decodes step and returns to the route
                                    // dispatch after each step case that breaks.
                                    step ^= kbljmm.ohbdnm(447);
                                    route = kblhih.lnisxb(123);
                                    state = 0;
                                    continue;
                                case -158:
                                    // Re-encodes route from a lookup and resets state without any
                                    // byte work.
                                    route = kblhih.lnisxb(106) ^ kbljmm.ohbdnm(441);
                                    state = kbljmm.ohbdnm(1);
                                    continue;
                                case -157:
                                    step = kblhih.lnisxb(106);
                                    route = -9 ^ kbljmm.ohbdnm(441);
                                    state = kbljmm.ohbdnm(1);
                                    continue;
                                case -156:
                                    step ^= kbljmm.ohbdnm(447);
                                    route = kblhih.lnisxb(123);
                                    state = 0;
                                    continue;
                                default:
                                    state = 2;
                                    continue;
                            }
                        case 3:
                            route ^= kbljmm.ohbdnm(441);
                            state = kbljmm.ohbdnm(1);
                            continue;
                        default:
                            state = kbljmm.ohbdnm(1);
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Processes count entries from the array's start, with the start index taken from
        /// kbljmm.ohbdnm(0).
        /// </summary>
        public static void dmepfw(byte[] values, int count)
        {
            dmepfx(values, kbljmm.ohbdnm(0), count);
        }

        /// <summary>
        /// For each of count groups, exchanges values[index] with the entry a lookup offset further
        /// on, then advances index by another lookup amount. The exchange works directly on the
        /// array: the later entry is held in swap, the earlier entry is copied over it, and swap is
        /// stored at index.
        /// </summary>
        public static void dmepfx(
            byte[] values,
            int index,
            int count)
        {
            while (true)
            {
                // Count is tested before it is decremented. For count 2: the first pass sees
                // remaining 2 and leaves count 1, the second sees 1 and leaves 0, and the third
                // sees 0 and returns, so two groups are handled. A negative count returns at once.
                int remaining = count;
                count = remaining - kbljmm.ohbdnm(1);
                if (remaining <= kbljmm.ohbdnm(0))
                {
                    return;
                }

                // The later entry is read before the dispatcher starts so that its value survives
                // step 160 overwriting that slot.
                byte swap = values[index + kbljmm.ohbdnm(5)];
                int step = kbljmm.ohbdnm(113);
                int route = -17 ^ kbljmm.ohbdnm(465);
                int state = kbljmm.ohbdnm(69);
                bool finished = false;
                while (!finished)
                {
                    // State is XOR-ed with a lookup and offset by 159 before the switch.
                    state ^= kbljmm.ohbdnm(455);
                    switch (state - 159)
                    {
                        case 0:
                            route = kblhih.lnisxb(129);
                            state = 56;
                            continue;
                        case 1:
                            state = 58;
                            continue;
                        case 2:
                            switch (route)
                            {
                                case -147:
                                    route = kblhih.lnisxb(123) ^ kbljmm.ohbdnm(465);
                                    state = kbljmm.ohbdnm(69);
                                    continue;
                                case -146:
                                    step = kbljmm.ohbdnm(113);
                                    route = -17 ^ kbljmm.ohbdnm(465);
                                    state = kbljmm.ohbdnm(69);
                                    continue;
                                case -145:
                                    switch (step)
                                    {
                                        case 159:
                                            // Completes the exchange by storing the held entry at
                                            // index; it relies on step 160 having copied
                                            // values[index] forward first.
                                            values[index] = swap;
                                            step = 61;
                                            break;
                                        case 160:
                                            values[index + kbljmm.ohbdnm(5)] = values[index];
                                            step = 0;
                                            break;
                                        case 161:
                                            step = 62;
                                            break;
                                        case 162:
                                            // Moves to the next group and ends this group's
                                            // dispatcher; the continue skips the shared tail.
                                            index += kbljmm.ohbdnm(6);
                                            finished = true;
                                            continue;
                                        default:
                                            // An unknown step re-encodes route and resets state
                                            // for the next dispatch.
                                            route = -15 ^ kbljmm.ohbdnm(465);
                                            state = kbljmm.ohbdnm(69);
                                            continue;
                                    }

                                    // Shared tail that decodes step and resets route and state
                                    // after each step case that breaks.
                                    step ^= kbljmm.ohbdnm(465);
                                    route = kblhih.lnisxb(129);
                                    state = 56;
                                    continue;
                                case -144:
                                    step ^= kbljmm.ohbdnm(465);
                                    route = kblhih.lnisxb(129);
                                    state = 56;
                                    continue;
                                default:
                                    state = kbljmm.ohbdnm(28);
                                    continue;
                            }
                        case 3:
                            route ^= kbljmm.ohbdnm(465);
                            state = kbljmm.ohbdnm(69);
                            continue;
                        default:
                            state = kbljmm.ohbdnm(69);
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Processes count ints from the array's start, with the start index taken from
        /// kbljmm.ohbdnm(0).
        /// </summary>
        public static void dmepfy(
            int[] values,
            int count)
        {
            dmepga(values, kbljmm.ohbdnm(0), count);
        }

        /// <summary>
        /// Forwards count longs to dmepgb, with the start index taken from kbljmm.ohbdnm(0).
        /// </summary>
        public static void dmepfz(
            long[] values,
            int count)
        {
            dmepgb(values, kbljmm.ohbdnm(0), count);
        }

        /// <summary>
        /// Processes count ints starting at index, with the same per-element scheme as dmepfv but
        /// more slots. Each int is split into the scratch buffer, bytes move between slots through
        /// swap, and the int is rebuilt in place from masked, shifted bytes. done counts finished
        /// elements, and the step that advances index ends the element's dispatcher. Nothing runs
        /// for a count of zero or less.
        /// </summary>
        public static void dmepga(
            int[] values, int index, int count)
        {
            byte swap = default;
            // Shared across elements together with swap; each element starts by reseeding the
            // first slot.
            byte[] bytes = new byte[kbljmm.ohbdnm(2)];
            int done = kbljmm.ohbdnm(0);
            while (done < count)
            {
                // Seeds the first slot with the int's low eight bits before that element's
                // dispatcher starts.
                bytes[kbljmm.ohbdnm(0)] = (byte)values[index];
                // Dispatcher values are reset for every element so each one walks the same
                // sequence.
                int step = kblhih.lnisxb(119);
                int route = 7 ^ kbljmm.ohbdnm(453);
                int state = kbljmm.ohbdnm(28);
                bool finished = false;
                while (!finished)
                {
                    // State is XOR-ed with a lookup and offset by 158 before the switch.
                    state ^= kbljmm.ohbdnm(457);
                    switch (state - 158)
                    {
                        case 0:
                            switch (route)
                            {
                                case 155:
                                    switch (step)
                                    {
                                        case -153:
                                            // Splitting happens in steps -153, -152 and -148: the
                                            // int is shifted right by a lookup amount and cut to
                                            // one byte, and a negative int's sign bits are dropped
                                            // by the cast.
                                            bytes[kbljmm.ohbdnm(5)] = (byte)(values[index] >> kbljmm.ohbdnm(37));
                                            step = -3;
                                            break;
                                        case -152:
                                            bytes[kbljmm.ohbdnm(6)] = (byte)(values[index] >> kbljmm.ohbdnm(86));
                                            step = -6;
                                            break;
                                        case -151:
                                            swap = bytes[kbljmm.ohbdnm(5)];
                                            step = -2;
                                            break;
                                        case -150:
                                            // Unlike the other adding steps, this one applies no
                                            // mask; a byte operand converts to a non-negative int
                                            // before the shift.
                                            values[index] +=
                                                bytes[kbljmm.ohbdnm(6)] <<
                                                kbljmm.ohbdnm(86);

                                            step = -28;
                                            break;
                                        case -149:
                                            bytes[kbljmm.ohbdnm(5)] = bytes[kbljmm.ohbdnm(1)];
                                            // The next step here comes from kbljfi.nternl instead
                                            // of a literal, so this is the one step whose
                                            // successor depends on that lookup.
                                            step = kbljfi.nternl(143);
                                            break;
                                        case -148:
                                            bytes[kbljmm.ohbdnm(1)] = (byte)(values[index] >> kbljmm.ohbdnm(7));
                                            step = -14;
                                            break;
                                        case -147:
                                            step = -8;
                                            break;
                                        case -146:
                                            values[index] +=
                                                (bytes[kbljmm.ohbdnm(5)] & kbljmm.ohbdnm(27)) <<
                                                kbljmm.ohbdnm(37);

                                            step = -1;
                                            break;
                                        case -145:
                                            swap = bytes[kbljmm.ohbdnm(6)];
                                            step = -26;
                                            break;
                                        case -144:
                                            // Replaces the element with one masked byte; steps
                                            // -150, -146 and -142 add onto it, so this step must
                                            // come before them.
                                            values[index] = bytes[kbljmm.ohbdnm(0)] & kbljmm.ohbdnm(27);
                                            step = -25;
                                            break;
                                        case -143:
                                            // Counted separately from the index advance in step
                                            // -138, so both must run for each element.
                                            done += kbljmm.ohbdnm(1);
                                            step = -29;
                                            break;
                                        case -142:
                                            values[index] +=
                                                (bytes[kbljmm.ohbdnm(1)] & kbljmm.ohbdnm(27)) <<
                                                kbljmm.ohbdnm(7);

                                            step = -5;
                                            break;
                                        case -141:
                                            bytes[kbljmm.ohbdnm(6)] = bytes[kbljmm.ohbdnm(0)];
                                            step = -31;
                                            break;
                                        case -140:
                                            bytes[kbljmm.ohbdnm(0)] = swap;
                                            step = -4;
                                            break;
                                        case -139:
                                            bytes[kbljmm.ohbdnm(1)] = swap;
                                            step = -27;
                                            break;
                                        case -138:
                                            // Advances to the next element and ends this element's
                                            // dispatcher; the continue skips the shared tail.
                                            index += kbljmm.ohbdnm(1);
                                            finished = true;
                                            continue;
                                        default:
                                            // An unknown step re-encodes route and resets state
                                            // instead of throwing.
                                            route = 5 ^ kbljmm.ohbdnm(453);
                                            state = kbljmm.ohbdnm(28);
                                            continue;
                                    }

                                    // Shared tail that decodes step and sets route and state for
                                    // the next dispatch after each step case that breaks.
                                    step ^= kbljmm.ohbdnm(445);
                                    route = kbljmm.ohbdnm(5);
                                    state = 58;
                                    continue;
                                case 156:
                                    step = kblhih.lnisxb(119);
                                    route = 7 ^ kbljmm.ohbdnm(453);
                                    state = kbljmm.ohbdnm(28);
                                    continue;
                                case 157:
                                    route = 4 ^ kbljmm.ohbdnm(453);
                                    state = kbljmm.ohbdnm(28);
                                    continue;
                                case 158:
                                    step ^= kbljmm.ohbdnm(445);
                                    route = kbljmm.ohbdnm(5);
                                    state = 58;
                                    continue;
                                default:
                                    // An unmatched route forces a fixed state that the next XOR
                                    // maps to another case.
                                    state = 4;
                                    continue;
                            }
                        case 1:
                            route = kbljmm.ohbdnm(5);
                            state = 58;
                            continue;
                        case 2:
                            state = 59;
                            continue;
                        case 3:
                            // Re-encodes route with the same lookup used in the route cases, then
                            // resets state to its starting value.
                            route ^= kbljmm.ohbdnm(453);
                            state = kbljmm.ohbdnm(28);
                            continue;
                        default:
                            state = kbljmm.ohbdnm(28);
                            continue;
                    }
                }
            }
        }
    }
}

/*
 * Reorders the bytes of integer and floating-point values, one value at a time through ref
 * parameters or in bulk across arrays. Each value is split into a small local byte buffer, pairs
 * of buffer slots are exchanged through one temporary, and the value is rebuilt with masks, shifts
 * and additions. Every routine is a loop over a switch whose next case comes from control
 * variables that are reset, or XORed with values returned by curcik.emplcv and a few other
 * helpers, so the source order of the cases is not the order in which they run. wbxwry sends a
 * ulong to the 64-bit, 16-bit or 32-bit routine according to its flags. wbxwrz handles a double
 * through its raw bytes and the int-array routine, and the array routines move an offset forward
 * until a count is used up. This part of the class has no static fields, so each buffer, temporary
 * and control variable belongs to a single call.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class cuqxjk : System.IDisposable
    {
        /// <summary>
        /// Rewrites an int in place. Its bytes go into a local buffer, the slots indexed by
        /// curcik.emplcv(0) and curcik.emplcv(4) are exchanged by cases 138, 130 and 135, and the
        /// slots indexed by curcik.emplcv(1) and curcik.emplcv(3) by cases 129, 132 and 137. The
        /// int is then rebuilt from the buffer. Because both exchanges share saved, one must finish
        /// before the other starts.
        /// </summary>
        public static void wbxwrw(ref int value)
        {
            // Temporary that holds one buffer byte while two slots are exchanged. It carries the
            // byte from one switch case to a later one, so it must be declared outside the loop.
            byte saved = 0;
            // Byte copy of value, with its length taken from curcik.emplcv. Every index used below
            // must fall inside it, or the indexing throws IndexOutOfRangeException partway through
            // the sequence.
            byte[] buffer = new byte[curcik.emplcv(14)];
            // step chooses the data operation, while phase, state and label choose which dispatch
            // block runs next. Each case writes the next one, so changing any literal or helper
            // argument in this method changes the path taken through it.
            int step = 0;
            int phase = 0;
            int state = 0;
            // Entry is label 10, which seeds step and phase before any byte of value is touched.
            int label = 10;
            // The loop has no condition. The method leaves only through the return that runs when
            // step selects case 142, or through an exception.
            while (true)
            {
                switch (label)
                {
                    case 0:
                        // Turns the small literal left in step by the last data case into the
                        // number that case 8's inner switch tests. A literal and this XOR operand
                        // only select a real case when taken together, so neither can be changed
                        // alone.
                        step ^= curcik.emplcv(2451);
                        label = 5;
                        break;
                    case 1:
                        // Same XOR step for phase, whose result case 8 compares against the values
                        // -127 to -124.
                        phase ^= curcik.emplcv(2451);
                        label = 4;
                        break;
                    case 2:
                        // state is XORed and then offset by 143, so only results 143 to 146 reach
                        // a specific label. For example, a result of 145 gives 145 - 143 = 2 and
                        // sends control to label 8. Any other result falls to label 4, which
                        // reloads state and tries again.
                        state ^= curcik.emplcv(10);
                        switch (state - 143)
                        {
                            case 0:
                                label = 5;
                                break;
                            case 1:
                                label = 7;
                                break;
                            case 2:
                                label = 8;
                                break;
                            case 3:
                                label = 1;
                                break;
                            default:
                                label = 4;
                                break;
                        }

                        break;
                    case 4:
                        // Fallback reload used when the XOR in label 2 did not land in the handled
                        // range.
                        state = curcik.emplcv(86);
                        label = 2;
                        break;
                    case 5:
                        // Reseeds phase from a different helper and sets state, so the next pass
                        // through label 2 can choose a block.
                        phase = curbls.guphaf(130);
                        state = curcik.emplcv(55);
                        label = 2;
                        break;
                    case 7:
                        // A literal rather than a helper call. It only picks a block after the XOR
                        // in label 2, so it is tied to that operand.
                        state = 22;
                        label = 2;
                        break;
                    case 8:
                        // Main dispatch. Phase -126 runs one data step chosen by step, -127 and
                        // -124 go back through the XOR labels, and -125 restarts at label 10,
                        // which reseeds step and phase.
                        switch (phase)
                        {
                            case -127:
                                // XOR on an int acts on the sign bit as well, so the negative
                                // literals written into phase here are part of how the next case
                                // is chosen.
                                phase = -256;
                                label = 1;
                                break;
                            case -126:
                                // Preset so that, whichever data step runs, control next goes to
                                // label 0 to convert step. Only the default branch below overrides
                                // it.
                                label = 0;
                                switch (step)
                                {
                                    case 127:
                                        // Starts rebuilding value from one buffer byte and
                                        // discards the old value. It must therefore run after
                                        // every byte of the old value has been copied into the
                                        // buffer by cases 128, 131, 136 and 141.
                                        value = buffer[curcik.emplcv(0)] & curcik.emplcv(26);
                                        step = 7;
                                        break;
                                    case 128:
                                        // The cast keeps only the lowest 8 bits. For example,
                                        // 0x12345678 stores 0x78.
                                        buffer[curcik.emplcv(0)] = (byte)value;
                                        step = 12;
                                        break;
                                    case 129:
                                        // Saves the curcik.emplcv(3) slot so that case 132 can
                                        // overwrite it. Case 137 later writes the saved byte into
                                        // the curcik.emplcv(1) slot.
                                        saved = buffer[curcik.emplcv(3)];
                                        step = 5;
                                        break;
                                    case 130:
                                        // Overwrites the slot that case 138 copies into saved.
                                        // Unless case 138 ran first, the byte in this slot is
                                        // lost.
                                        buffer[curcik.emplcv(4)] = buffer[curcik.emplcv(0)];
                                        step = 6;
                                        break;
                                    case 131:
                                        // The right shift on an int is arithmetic, so a negative
                                        // value fills from the sign bit. The byte cast keeps only
                                        // the low 8 bits of the shifted result.
                                        buffer[curcik.emplcv(3)] = (byte)(value >> curcik.emplcv(35));
                                        step = 9;
                                        break;
                                    case 132:
                                        // Overwrites the slot whose previous byte case 129 saved.
                                        buffer[curcik.emplcv(3)] = buffer[curcik.emplcv(1)];
                                        step = 8;
                                        break;
                                    case 133:
                                        // The byte is promoted to int without a mask, which is
                                        // harmless because promotion never sets higher bits. C#
                                        // masks an int shift count to its low five bits, so the
                                        // helper's count acts modulo 32.
                                        value += buffer[curcik.emplcv(4)] << curcik.emplcv(87);
                                        step = 15;
                                        break;
                                    case 134:
                                        // Uses addition rather than OR. Each masked byte lands in
                                        // its own bit range, so the additions do not carry into
                                        // one another as long as the shift counts used for the
                                        // different slots are at least 8 apart.
                                        value += (buffer[curcik.emplcv(1)] & curcik.emplcv(26)) << curcik.emplcv(5);
                                        step = 13;
                                        break;
                                    case 135:
                                        // Ends the exchange begun in case 138 by putting that byte
                                        // into the slot that case 130 overwrote.
                                        buffer[curcik.emplcv(0)] = saved;
                                        step = curcik.emplcv(0);
                                        break;
                                    case 136:
                                        // Fills the slot that case 133 later adds back at the same
                                        // shift count. The byte returns to the same bit position
                                        // unless the slot's contents were exchanged in between.
                                        buffer[curcik.emplcv(4)] = (byte)(value >> curcik.emplcv(87));
                                        step = 11;
                                        break;
                                    case 137:
                                        // Ends the exchange begun in case 129. After this, saved
                                        // is free for the other exchange.
                                        buffer[curcik.emplcv(1)] = saved;
                                        step = 254;
                                        break;
                                    case 138:
                                        // Starts the exchange between the curcik.emplcv(4) and
                                        // curcik.emplcv(0) slots. At this point saved must not
                                        // still hold the other exchange's pending byte.
                                        saved = buffer[curcik.emplcv(4)];
                                        step = 3;
                                        break;
                                    case 139:
                                        // Changes no data and only moves step on.
                                        step = 10;
                                        break;
                                    case 140:
                                        // The curcik.emplcv(3) slot is added back at the same
                                        // shift count used when it was filled in case 131, but
                                        // after the exchange it holds a different original byte.
                                        value += (buffer[curcik.emplcv(3)] & curcik.emplcv(26)) << curcik.emplcv(35);
                                        step = 4;
                                        break;
                                    case 141:
                                        buffer[curcik.emplcv(1)] = (byte)(value >> curcik.emplcv(5));
                                        step = 2;
                                        break;
                                    case 142:
                                        // The only normal exit. value holds the rebuilt int.
                                        return;
                                    default:
                                        // An unmatched step runs no data operation. It resets
                                        // phase and returns through label 1.
                                        phase = -254;
                                        label = 1;
                                        break;
                                }

                                break;
                            case -125:
                                // Goes back to the entry block, where step is reseeded and the
                                // data sequence starts again.
                                label = 10;
                                break;
                            case -124:
                                label = 0;
                                break;
                            default:
                                // Any other phase goes back through label 2 with a literal state.
                                state = 9;
                                label = 2;
                                break;
                        }

                        break;
                    case 10:
                        // These two helper results decide where the whole data sequence begins.
                        step = curcik.emplcv(1);
                        phase = cuqxqf.tlftfi(133);
                        label = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Rewrites a ulong in place the same way wbxwrw rewrites an int, but with a wider buffer
        /// and several byte operations per case. It is private and is reached through wbxwry when
        /// asLong is set. The exchanged slot pairs, named by their curcik.emplcv arguments, are 0
        /// with 33, 1 with 2, 3 with 27, and 4 with 14.
        /// </summary>
        private static void wbxwrx(ref ulong value)
        {
            byte saved = 0;
            // Buffer length comes from curcik.emplcv(5). Every slot index used below must be
            // smaller than it.
            byte[] buffer = new byte[curcik.emplcv(5)];
            int step = 0;
            int phase = 0;
            int state = 0;
            // Entry is label 2, which seeds step from cuqxdd.wndteb before the first data step.
            int label = 2;
            while (true)
            {
                switch (label)
                {
                    case 0:
                        // step is XORed and then offset by 138, so results -138 to -123 pick cases
                        // 0 to 15. For example, a result of -130 gives 8, the case that starts
                        // rebuilding value. Any other result goes back to label 2 and reseeds
                        // step.
                        step ^= curcik.emplcv(2465);
                        switch (step + 138)
                        {
                            case 0:
                                // The cast to ulong comes before the shift so a byte can reach
                                // bits above 31. A ulong shift count acts modulo 64. Control then
                                // passes to label 4, whose phase block adds one more byte.
                                value += (ulong)(buffer[curcik.emplcv(14)] & curcik.emplcv(26)) << curcik.emplcv(36);
                                phase = curcik.emplcv(15);
                                label = 4;
                                break;
                            case 1:
                                // Finishes one exchange and starts another in the same case. saved
                                // is written out before it is refilled, so these two lines cannot
                                // be swapped. This ends the 3-with-27 exchange begun in case 7 and
                                // starts the 14-with-4 one.
                                buffer[curcik.emplcv(3)] = saved;
                                saved = buffer[curcik.emplcv(14)];
                                step = curalf.vbhixz.kpleib(89);
                                break;
                            case 2:
                                // Completes the exchange begun in case 1: the curcik.emplcv(4)
                                // byte moves over, and the byte held in saved fills the slot it
                                // left.
                                buffer[curcik.emplcv(14)] = buffer[curcik.emplcv(4)];
                                buffer[curcik.emplcv(4)] = saved;
                                step = -13;
                                break;
                            case 3:
                                // Begins splitting value into the buffer. Cases 5, 10 and 12 store
                                // the remaining bytes, and all four must run before case 8, which
                                // overwrites value.
                                buffer[curcik.emplcv(0)] = (byte)value;
                                buffer[curcik.emplcv(1)] = (byte)(value >> curcik.emplcv(5));
                                step = -243;
                                break;
                            case 4:
                                // Ends the 0-with-33 exchange begun in case 11, then saves the
                                // curcik.emplcv(2) slot for case 14.
                                buffer[curcik.emplcv(0)] = saved;
                                saved = buffer[curcik.emplcv(2)];
                                step = -247;
                                break;
                            case 5:
                                // The shift counts here must match the ones used when the same
                                // slots are added back, so that each byte keeps its bit position.
                                buffer[curcik.emplcv(14)] = (byte)(value >> curcik.emplcv(36));
                                buffer[curcik.emplcv(27)] = (byte)(value >> curcik.emplcv(99));
                                step = -241;
                                break;
                            case 6:
                                // After adding this byte, control goes to label 14, which adds the
                                // curcik.emplcv(33) byte before returning to this dispatcher.
                                value += (ulong)(buffer[curcik.emplcv(2)] & curcik.emplcv(26)) << curcik.emplcv(103);
                                state = curcik.emplcv(0);
                                label = 14;
                                break;
                            case 7:
                                // Starts the 3-with-27 exchange. saved must already be empty of
                                // any earlier pending byte.
                                saved = buffer[curcik.emplcv(27)];
                                buffer[curcik.emplcv(27)] = buffer[curcik.emplcv(3)];
                                step = -6;
                                break;
                            case 8:
                                // Overwrites value with the first masked byte. The mask is widened
                                // to ulong, so the AND is done in 64 bits. The other bytes are
                                // added by the next line and by cases 13, 6 and 0 and labels 4 and
                                // 14.
                                value = buffer[curcik.emplcv(0)] & (ulong)curcik.emplcv(26);
                                value += (ulong)(buffer[curcik.emplcv(1)] & curcik.emplcv(26)) << curcik.emplcv(5);
                                step = -242;
                                break;
                            case 9:
                                // A step that moves step on without touching data.
                                step = -14;
                                break;
                            case 10:
                                buffer[curcik.emplcv(3)] = (byte)(value >> curcik.emplcv(35));
                                buffer[curcik.emplcv(4)] = (byte)(value >> curcik.emplcv(87));
                                step = -10;
                                break;
                            case 11:
                                // Starts the 0-with-33 exchange, which case 4 completes.
                                saved = buffer[curcik.emplcv(33)];
                                buffer[curcik.emplcv(33)] = buffer[curcik.emplcv(0)];
                                step = -9;
                                break;
                            case 12:
                                buffer[curcik.emplcv(2)] = (byte)(value >> curcik.emplcv(103));
                                buffer[curcik.emplcv(33)] = (byte)(value >> curcik.emplcv(110));
                                step = -244;
                                break;
                            case 13:
                                value += (ulong)(buffer[curcik.emplcv(3)] & curcik.emplcv(26)) << curcik.emplcv(35);
                                value += (ulong)(buffer[curcik.emplcv(4)] & curcik.emplcv(26)) << curcik.emplcv(87);
                                step = -5;
                                break;
                            case 14:
                                // Ends the 1-with-2 exchange whose first byte case 4 saved.
                                buffer[curcik.emplcv(2)] = buffer[curcik.emplcv(1)];
                                buffer[curcik.emplcv(1)] = saved;
                                step = -16;
                                break;
                            case 15:
                                // The only normal exit. value holds the rebuilt ulong.
                                return;
                            default:
                                // An unmatched step sends control back to label 2, which reseeds
                                // step.
                                label = 2;
                                break;
                        }

                        break;
                    case 2:
                        // The only place step is reseeded. cuqxdd.wndteb supplies the starting
                        // value.
                        step = cuqxdd.wndteb(87);
                        label = 0;
                        break;
                    case 4:
                        // phase is XORed and matched against 127 to 130. 128 adds the
                        // curcik.emplcv(27) byte, 130 returns to the data dispatcher, and the
                        // other values only rewrite phase for another pass.
                        phase ^= curcik.emplcv(2248);
                        switch (phase)
                        {
                            case 127:
                                // Sets the data step that runs once control is back at label 0.
                                step = -15;
                                phase = curcik.emplcv(5);
                                break;
                            case 128:
                                value += (ulong)(buffer[curcik.emplcv(27)] & curcik.emplcv(26)) << curcik.emplcv(99);
                                phase = 245;
                                break;
                            case 129:
                                phase = 11;
                                break;
                            case 130:
                                label = 0;
                                break;
                            default:
                                phase = curcik.emplcv(15);
                                break;
                        }

                        break;
                    case 14:
                        // Same pattern with state. 139 adds the curcik.emplcv(33) byte, 140 sets
                        // the next data step, and 141 returns to label 0.
                        state ^= curcik.emplcv(2311);
                        switch (state)
                        {
                            case 138:
                                state = 1;
                                break;
                            case 139:
                                value += (ulong)(buffer[curcik.emplcv(33)] & curcik.emplcv(26)) << curcik.emplcv(110);
                                state = 7;
                                break;
                            case 140:
                                step = -248;
                                state = curcik.emplcv(2);
                                break;
                            case 141:
                                label = 0;
                                break;
                            default:
                                state = curcik.emplcv(0);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Chooses the width to convert. asLong passes the whole ulong to wbxwrx. Otherwise asShort
        /// narrows to short and uses wbxwrv, and with neither flag set the value is narrowed to int
        /// and sent to wbxwrw. asLong is tested first, so it wins when both flags are set.
        /// </summary>
        private static void wbxwry(ref ulong value, bool asLong, bool asShort)
        {
            if (asLong)
            {
                wbxwrx(ref value);
                return;
            }

            if (asShort)
            {
                // The cast keeps the low 16 bits. For example, 0x10002 becomes 2, so higher input
                // bits are lost on this path.
                short shortValue = (short)value;
                // A small dispatcher in which state is XORed on each pass. 144 runs the step
                // block, 145 reseeds, and 146 XORs step before trying again.
                int step = curcik.emplcv(2906);
                int state = 22;
                while (true)
                {
                    state ^= curcik.emplcv(2455);
                    switch (state)
                    {
                        case 143:
                            state = curcik.emplcv(59);
                            break;
                        case 144:
                            switch (step)
                            {
                                case 127:
                                    // wbxwrv receives the narrowed value by reference and runs
                                    // before anything is written back to value.
                                    wbxwrv(ref shortValue);
                                    step = 13;
                                    step ^= curcik.emplcv(2463);
                                    state = curcik.emplcv(55);
                                    break;
                                case 128:
                                    step = 12;
                                    step ^= curcik.emplcv(2463);
                                    state = curcik.emplcv(55);
                                    break;
                                case 129:
                                    // In the default unchecked context, widening a short to ulong
                                    // sign-extends. A result of -2 comes back as
                                    // 0xFFFFFFFFFFFFFFFE, not 0xFFFE.
                                    value = (ulong)shortValue;
                                    step = curcik.emplcv(79);
                                    step ^= curcik.emplcv(2463);
                                    state = curcik.emplcv(55);
                                    break;
                                case 130:
                                    // Returns. value holds the converted short only if case 129
                                    // ran before this point.
                                    return;
                                default:
                                    state = 21;
                                    break;
                            }

                            break;
                        case 145:
                            step = curcik.emplcv(2906);
                            state = 22;
                            break;
                        case 146:
                            step ^= curcik.emplcv(2463);
                            state = curcik.emplcv(55);
                            break;
                        default:
                            state = curcik.emplcv(55);
                            break;
                    }
                }
            }

            // Int path, reached when neither flag is set. The cast keeps the low 32 bits.
            int intValue = (int)value;
            int phase = curcik.emplcv(2912);
            while (true)
            {
                // phase is XORed on each pass. 132 calls wbxwrw, 131 writes value back, 134
                // returns, and 133 only advances phase.
                phase ^= curcik.emplcv(218);
                switch (phase)
                {
                    case 131:
                        // Same sign extension as the short path: in the default unchecked context,
                        // an int of -1 comes back with all 64 bits set.
                        value = (ulong)intValue;
                        phase = curcik.emplcv(2911);
                        break;
                    case 132:
                        wbxwrw(ref intValue);
                        phase = 252;
                        break;
                    case 133:
                        phase = 250;
                        break;
                    case 134:
                        return;
                    default:
                        phase = curcik.emplcv(2912);
                        break;
                }
            }
        }

        /// <summary>
        /// Rewrites a double through its eight raw bytes. The bytes are read as two ints, those
        /// ints go through wbxwse, the two ints are exchanged through carry, and the bytes are
        /// written back and read again as a double.
        /// </summary>
        public static void wbxwrz(ref double value)
        {
            // Allocated in one of the data steps, not here. Every step that indexes it must run
            // after that allocation.
            int[] words = null;
            // Holds one int while the two words are exchanged.
            int carry = 0;
            byte[] bytes = System.BitConverter.GetBytes(value);
            int phase = 0;
            int state = 0;
            int selector = 0;
            // Entry is label 12, which seeds phase and state.
            int label = 12;
            while (true)
            {
                switch (label)
                {
                    case 0:
                        phase ^= curcik.emplcv(2467);
                        label = 8;
                        break;
                    case 1:
                        state ^= curcik.emplcv(2329);
                        label = 4;
                        break;
                    case 2:
                        // selector minus 129 picks the next label. For example, an XOR result of
                        // 131 gives 2 and leads to label 8.
                        selector ^= curcik.emplcv(2459);
                        switch (selector - 129)
                        {
                            case 0:
                                label = 5;
                                break;
                            case 1:
                                label = 7;
                                break;
                            case 2:
                                label = 8;
                                break;
                            case 3:
                                label = 1;
                                break;
                            default:
                                label = 4;
                                break;
                        }

                        break;
                    case 4:
                        selector = curcik.emplcv(5);
                        label = 2;
                        break;
                    case 5:
                        // state 127 runs the data block at label 10. The other values go back
                        // through the XOR labels or restart at label 12.
                        switch (state - 127)
                        {
                            case 0:
                                label = 10;
                                break;
                            case 1:
                                state = 15;
                                label = 1;
                                break;
                            case 2:
                                label = 12;
                                break;
                            case 3:
                                label = 0;
                                break;
                            default:
                                selector = 10;
                                label = 2;
                                break;
                        }

                        break;
                    case 7:
                        selector = 11;
                        label = 2;
                        break;
                    case 8:
                        state = curcik.emplcv(2325);
                        selector = 13;
                        label = 2;
                        break;
                    case 10:
                        label = 0;
                        // Data block: each phase value runs one step, and label 0 XORs phase to
                        // choose the next one.
                        switch (phase)
                        {
                            case 141:
                                // Completes the exchange of the two words by putting the saved
                                // first word into the second slot.
                                words[curcik.emplcv(1)] = carry;
                                phase = 1;
                                break;
                            case 142:
                                // Writes one word's four bytes back into bytes at offset
                                // curcik.emplcv(14), with a copy length of curcik.emplcv(14).
                                // BlockCopy throws if either range runs past the end of its array.
                                System.Buffer.BlockCopy(System.BitConverter.GetBytes(words[curcik.emplcv(1)]), curcik.emplcv(0), bytes, curcik.emplcv(14), curcik.emplcv(14));
                                phase = 29;
                                break;
                            case 143:
                                System.Buffer.BlockCopy(System.BitConverter.GetBytes(words[curcik.emplcv(0)]), curcik.emplcv(0), bytes, curcik.emplcv(0), curcik.emplcv(14));
                                phase = 0;
                                break;
                            case 144:
                                phase = 30;
                                break;
                            case 145:
                                // words is created here, with its length from curcik.emplcv(3).
                                words = new int[curcik.emplcv(3)];
                                phase = 26;
                                break;
                            case 146:
                                // ToInt32 reads four bytes from the given index. bytes always has
                                // eight, so the index must be at most 4.
                                words[curcik.emplcv(1)] = System.BitConverter.ToInt32(bytes, curcik.emplcv(14));
                                phase = curcik.emplcv(90);
                                break;
                            case 147:
                                // Rebuilds the double from bytes. It must come after both words
                                // are copied back, or the result keeps some of the original bytes.
                                value = System.BitConverter.ToDouble(bytes, curcik.emplcv(0));
                                phase = 22;
                                break;
                            case 148:
                                words[curcik.emplcv(0)] = System.BitConverter.ToInt32(bytes, curcik.emplcv(0));
                                phase = 28;
                                break;
                            case 149:
                                // Rewrites curcik.emplcv(3) ints of words in place, through wbxwse
                                // and then wbxwsg.
                                wbxwse(words, curcik.emplcv(3));
                                phase = 25;
                                break;
                            case 150:
                                // Middle step of the exchange: carry must already hold this word,
                                // or its value is lost.
                                words[curcik.emplcv(0)] = words[curcik.emplcv(1)];
                                phase = 3;
                                break;
                            case 151:
                                // Starts the exchange of the two words.
                                carry = words[curcik.emplcv(0)];
                                phase = 24;
                                break;
                            case 152:
                                // The only normal exit. value holds the rebuilt double.
                                return;
                            default:
                                // An unmatched phase resets state and dispatches through label 1.
                                state = curcik.emplcv(79);
                                label = 1;
                                break;
                        }

                        break;
                    case 12:
                        // Seeds the first data step and the state that label 1 XORs.
                        phase = curcik.emplcv(94);
                        state = 13;
                        label = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Convenience overload that starts the short-array routine at offset curcik.emplcv(0).
        /// </summary>
        public static void wbxwsa(short[] values, int count)
        {
            wbxwsb(values, curcik.emplcv(0), count);
        }

        /// <summary>
        /// Rewrites count shorts in place from offset. Each element is split into a buffer, its
        /// slots are exchanged through saved, and the element is rebuilt before offset and
        /// processed advance. offset + count must fit in values, or indexing throws after earlier
        /// elements have already changed.
        /// </summary>
        public static void wbxwsb(short[] values, int offset, int count)
        {
            byte saved = 0;
            byte[] buffer = new byte[curcik.emplcv(3)];
            // Counts finished elements. The loop stops as soon as this reaches count, so a count
            // not above its starting value leaves the array untouched.
            int processed = curcik.emplcv(0);
            int phase = 0;
            int state = 0;
            int selector = 0;
            // Label 26 is the loop test, and control returns to it after each element.
            int label = 26;
            while (true)
            {
                switch (label)
                {
                    case 26:
                        if (processed >= count)
                        {
                            return;
                        }

                        label = 1;
                        break;
                    case 1:
                        // Takes the low 8 bits of the element. For 0x1234 that is 0x34.
                        buffer[curcik.emplcv(0)] = (byte)values[offset];
                        label = 11;
                        break;
                    case 11:
                        // phase is reseeded from the same call for every element, so each element
                        // starts its sequence afresh.
                        phase = curbls.guphaf(131);
                        state = 7;
                        label = 3;
                        break;
                    case 3:
                        state ^= curcik.emplcv(2463);
                        label = 6;
                        break;
                    case 6:
                        selector = curcik.emplcv(0);
                        label = 4;
                        break;
                    case 4:
                        // selector is XORed and offset by 140. Results 140 to 143 pick label 7,
                        // label 8, another XOR, or label 3.
                        selector ^= curcik.emplcv(2465);
                        switch (selector - 140)
                        {
                            case 0:
                                label = 7;
                                break;
                            case 1:
                                label = 8;
                                break;
                            case 2:
                                selector = 3;
                                label = 4;
                                break;
                            case 3:
                                label = 3;
                                break;
                            default:
                                label = 6;
                                break;
                        }

                        break;
                    case 2:
                        phase ^= curcik.emplcv(265);
                        label = 7;
                        break;
                    case 7:
                        state = curcik.emplcv(14);
                        selector = 2;
                        label = 4;
                        break;
                    case 8:
                        // state 136 enables the data block, 137 restarts the element at label 11,
                        // and 138 and 139 route through the XOR labels.
                        switch (state)
                        {
                            case 136:
                                label = 2;
                                switch (phase)
                                {
                                    case -131:
                                        // Overwrites the element with a masked byte. Both bytes
                                        // must already be in the buffer, because the old value is
                                        // gone after this.
                                        values[offset] = (short)(buffer[curcik.emplcv(0)] & curcik.emplcv(26));
                                        phase = -252;
                                        break;
                                    case -130:
                                        phase = -5;
                                        break;
                                    case -129:
                                        // Overwrites the slot that case -128 saves. Case -128 must
                                        // run first, and case -126 later puts the saved byte into
                                        // the other slot.
                                        buffer[curcik.emplcv(1)] = buffer[curcik.emplcv(0)];
                                        phase = -249;
                                        break;
                                    case -128:
                                        saved = buffer[curcik.emplcv(1)];
                                        phase = -6;
                                        break;
                                    case -127:
                                        // The += on a short is computed as int and cast back
                                        // implicitly. Bits above 15 are dropped, and a set bit 15
                                        // makes the element negative.
                                        values[offset] += (short)((buffer[curcik.emplcv(1)] & curcik.emplcv(26)) << curcik.emplcv(5));
                                        phase = cuqxqf.tlftfi(125);
                                        break;
                                    case -126:
                                        buffer[curcik.emplcv(0)] = saved;
                                        phase = -8;
                                        break;
                                    case -125:
                                        // Counts the element. processed and offset must each
                                        // advance once per element, or the loop test stops
                                        // matching the data walked.
                                        processed += curcik.emplcv(1);
                                        phase = -256;
                                        break;
                                    case -124:
                                        // The short is promoted to int with sign extension before
                                        // the shift, so a negative element shifts in ones. The
                                        // byte cast keeps only the low 8 bits.
                                        buffer[curcik.emplcv(1)] = (byte)(values[offset] >> curcik.emplcv(5));
                                        phase = -251;
                                        break;
                                    case -123:
                                        // Moves to the next element and returns to the count test.
                                        offset += curcik.emplcv(1);
                                        label = 26;
                                        break;
                                    default:
                                        // An unmatched phase resets state and goes back through
                                        // label 3.
                                        state = curcik.emplcv(27);
                                        label = 3;
                                        break;
                                }

                                break;
                            case 137:
                                label = 11;
                                break;
                            case 138:
                                state = 6;
                                label = 3;
                                break;
                            case 139:
                                label = 2;
                                break;
                            default:
                                selector = curcik.emplcv(1);
                                label = 4;
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Convenience overload that starts the byte-array routine at offset curcik.emplcv(0).
        /// </summary>
        public static void wbxwsc(byte[] values, int count)
        {
            wbxwsd(values, curcik.emplcv(0), count);
        }

        /// <summary>
        /// Walks values in groups starting at offset, with count giving the number of groups. In
        /// each group, the byte at offset is exchanged with the byte curcik.emplcv(3) positions
        /// later, and offset then moves on by curcik.emplcv(4).
        /// </summary>
        public static void wbxwsd(byte[] values, int offset, int count)
        {
            byte saved = 0;
            int step = 0;
            int state = 0;
            int selector = 0;
            // Holds count as it was before the decrement below.
            int remaining;
            int label = 21;
            while (true)
            {
                switch (label)
                {
                    case 21:
                        // A written-out post-decrement: the test uses the old count, and count
                        // drops by curcik.emplcv(1) before the group is processed.
                        remaining = count;
                        count = remaining - curcik.emplcv(1);
                        if (remaining <= curcik.emplcv(0))
                        {
                            return;
                        }

                        label = 0;
                        break;
                    case 0:
                        // Saves the later byte of the group before case 143 overwrites it.
                        saved = values[offset + curcik.emplcv(3)];
                        label = 11;
                        break;
                    case 11:
                        // The step and state seeds for each group come from the same helper calls
                        // every time.
                        step = curcik.emplcv(79);
                        state = 29;
                        label = 2;
                        break;
                    case 1:
                        step ^= curcik.emplcv(2451);
                        label = 6;
                        break;
                    case 2:
                        state ^= curcik.emplcv(2465);
                        label = 5;
                        break;
                    case 5:
                        selector = curcik.emplcv(0);
                        label = 3;
                        break;
                    case 3:
                        // selector is XORed and offset by 132 to choose labels 6, 8, another XOR,
                        // or label 2.
                        selector ^= curcik.emplcv(265);
                        switch (selector - 132)
                        {
                            case 0:
                                label = 6;
                                break;
                            case 1:
                                label = 8;
                                break;
                            case 2:
                                selector = 3;
                                label = 3;
                                break;
                            case 3:
                                label = 2;
                                break;
                            default:
                                label = 5;
                                break;
                        }

                        break;
                    case 6:
                        state = curcik.emplcv(0);
                        selector = 2;
                        label = 3;
                        break;
                    case 8:
                        // state 141 runs the step block. The other values route through the XOR
                        // labels or restart the group at label 11.
                        switch (state)
                        {
                            case 141:
                                switch (step)
                                {
                                    case 143:
                                        // Copies the first byte of the group over the later one.
                                        // saved must already hold the later byte.
                                        values[offset + curcik.emplcv(3)] = values[offset];
                                        step = curcik.emplcv(35);
                                        label = 1;
                                        break;
                                    case 144:
                                        step = 17;
                                        label = 1;
                                        break;
                                    case 145:
                                        // Finishes the exchange by putting the saved later byte
                                        // into the first position.
                                        values[offset] = saved;
                                        step = 19;
                                        label = 1;
                                        break;
                                    case 146:
                                        // Moves to the next group and returns to the count test.
                                        offset += curcik.emplcv(4);
                                        label = 21;
                                        break;
                                    default:
                                        state = curcik.emplcv(3);
                                        label = 2;
                                        break;
                                }

                                break;
                            case 142:
                                state = 3;
                                label = 2;
                                break;
                            case 143:
                                label = 11;
                                break;
                            case 144:
                                label = 1;
                                break;
                            default:
                                selector = curcik.emplcv(1);
                                label = 3;
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Convenience overload that starts the int-array routine at offset curcik.emplcv(0).
        /// </summary>
        public static void wbxwse(int[] values, int count)
        {
            wbxwsg(values, curcik.emplcv(0), count);
        }

        /// <summary>
        /// Convenience overload that starts the long-array routine at offset curcik.emplcv(0).
        /// </summary>
        public static void wbxwsf(long[] values, int count)
        {
            wbxwsh(values, curcik.emplcv(0), count);
        }

        /// <summary>
        /// Rewrites count ints in place from offset, with the same per-element byte steps as
        /// wbxwrw. The slot pairs, by curcik.emplcv argument, are 0 with 4 and 1 with 3. offset +
        /// count must fit in values, or indexing throws after earlier elements have already
        /// changed.
        /// </summary>
        public static void wbxwsg(int[] values, int offset, int count)
        {
            byte saved = 0;
            byte[] buffer = new byte[curcik.emplcv(14)];
            // Elements finished so far. The loop ends once this reaches count.
            int processed = curcik.emplcv(0);
            int phase = 0;
            int state = 0;
            int selector = 0;
            int label = 33;
            while (true)
            {
                switch (label)
                {
                    case 33:
                        if (processed >= count)
                        {
                            return;
                        }

                        label = 1;
                        break;
                    case 1:
                        // Low 8 bits of the element. The other bytes come from cases -115, -128
                        // and -119.
                        buffer[curcik.emplcv(0)] = (byte)values[offset];
                        label = 11;
                        break;
                    case 11:
                        // phase is reseeded for each element, so every element starts the same
                        // sequence.
                        phase = cuqxqf.tlftfi(123);
                        state = -248;
                        label = 3;
                        break;
                    case 3:
                        state ^= curcik.emplcv(2463);
                        label = 6;
                        break;
                    case 6:
                        selector = curcik.emplcv(4);
                        label = 4;
                        break;
                    case 4:
                        // selector is XORed and offset by 131 to choose the next label.
                        selector ^= curcik.emplcv(10);
                        switch (selector - 131)
                        {
                            case 0:
                                label = 7;
                                break;
                            case 1:
                                selector = 2;
                                label = 4;
                                break;
                            case 2:
                                label = 9;
                                break;
                            case 3:
                                label = 3;
                                break;
                            default:
                                label = 6;
                                break;
                        }

                        break;
                    case 2:
                        phase ^= curcik.emplcv(2248);
                        label = 7;
                        break;
                    case 7:
                        state = cuqxqf.tlftfi(132);
                        selector = curcik.emplcv(0);
                        label = 4;
                        break;
                    case 9:
                        // state -125 enables the data block, -127 restarts the element at label
                        // 11, and the others route through the XOR labels.
                        switch (state)
                        {
                            case -127:
                                label = 11;
                                break;
                            case -126:
                                state = -242;
                                label = 3;
                                break;
                            case -125:
                                label = 2;
                                switch (phase)
                                {
                                    case -128:
                                        // Arithmetic right shift: a negative element shifts in
                                        // ones, but only the low 8 bits are stored.
                                        buffer[curcik.emplcv(3)] = (byte)(values[offset] >> curcik.emplcv(35));
                                        phase = -253;
                                        break;
                                    case -127:
                                        // Ends the 0-with-4 exchange begun in case -118.
                                        buffer[curcik.emplcv(0)] = saved;
                                        phase = -247;
                                        break;
                                    case -126:
                                        phase = -248;
                                        break;
                                    case -125:
                                        // Starts the 1-with-3 exchange, which case -122 continues
                                        // and case -116 completes.
                                        saved = buffer[curcik.emplcv(3)];
                                        phase = -244;
                                        break;
                                    case -124:
                                        // Replaces the element with its first masked byte, so all
                                        // of its bytes must be in the buffer before this step.
                                        values[offset] = buffer[curcik.emplcv(0)] & curcik.emplcv(26);
                                        phase = -241;
                                        break;
                                    case -123:
                                        // The additions stay free of carries only while each
                                        // slot's shift count keeps it in its own 8-bit range.
                                        values[offset] += (buffer[curcik.emplcv(1)] & curcik.emplcv(26)) << curcik.emplcv(5);
                                        phase = -255;
                                        break;
                                    case -122:
                                        buffer[curcik.emplcv(3)] = buffer[curcik.emplcv(1)];
                                        phase = -250;
                                        break;
                                    case -121:
                                        buffer[curcik.emplcv(4)] = buffer[curcik.emplcv(0)];
                                        phase = -245;
                                        break;
                                    case -120:
                                        // The byte is unmasked, which is harmless because it is
                                        // promoted to int without higher bits. The int shift count
                                        // acts modulo 32.
                                        values[offset] += buffer[curcik.emplcv(4)] << curcik.emplcv(87);
                                        phase = -252;
                                        break;
                                    case -119:
                                        buffer[curcik.emplcv(4)] = (byte)(values[offset] >> curcik.emplcv(87));
                                        phase = curbls.guphaf(126);
                                        break;
                                    case -118:
                                        saved = buffer[curcik.emplcv(4)];
                                        phase = -243;
                                        break;
                                    case -117:
                                        values[offset] += (buffer[curcik.emplcv(3)] & curcik.emplcv(26)) << curcik.emplcv(35);
                                        phase = -254;
                                        break;
                                    case -116:
                                        buffer[curcik.emplcv(1)] = saved;
                                        phase = -242;
                                        break;
                                    case -115:
                                        buffer[curcik.emplcv(1)] = (byte)(values[offset] >> curcik.emplcv(5));
                                        phase = -246;
                                        break;
                                    case -114:
                                        // Counts the element before offset moves on in case -113.
                                        processed += curcik.emplcv(1);
                                        phase = -251;
                                        break;
                                    case -113:
                                        // Moves to the next element and returns to the count test.
                                        offset += curcik.emplcv(1);
                                        label = 33;
                                        break;
                                    default:
                                        state = -243;
                                        label = 3;
                                        break;
                                }

                                break;
                            case -124:
                                label = 2;
                                break;
                            default:
                                selector = 5;
                                label = 4;
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Rewrites count longs in place from offset, with the same byte steps and slot pairs as
        /// wbxwrx. The pairs, by curcik.emplcv argument, are 0 with 33, 1 with 2, 3 with 27, and 4
        /// with 14. offset + count must fit in values.
        /// </summary>
        public static void wbxwsh(long[] values, int offset, int count)
        {
            byte saved = 0;
            byte[] buffer = new byte[curcik.emplcv(5)];
            // Elements finished so far. The loop ends once this reaches count.
            int processed = curcik.emplcv(0);
            int phase = 0;
            int state = 0;
            int selector = 0;
            int label = 31;
            while (true)
            {
                switch (label)
                {
                    case 31:
                        if (processed >= count)
                        {
                            return;
                        }

                        label = 1;
                        break;
                    case 1:
                        // Low 8 bits of the element. Cases 4, 8, 10 and 14 store the other bytes.
                        buffer[curcik.emplcv(0)] = (byte)values[offset];
                        label = 4;
                        break;
                    case 4:
                        phase = curbls.guphaf(126);
                        label = 2;
                        break;
                    case 2:
                        // phase is XORed and offset by 128, so results -128 to -113 pick cases 0
                        // to 15. Any other result reseeds phase at label 4.
                        phase ^= curcik.emplcv(2455);
                        switch (phase + 128)
                        {
                            case 0:
                                // Completes the 0-with-33 exchange, whose curcik.emplcv(33) byte
                                // case 14 saved.
                                buffer[curcik.emplcv(33)] = buffer[curcik.emplcv(0)];
                                buffer[curcik.emplcv(0)] = saved;
                                phase = -249;
                                break;
                            case 1:
                                // The cast to long comes before the shift, so bits above 31 can be
                                // reached. A long shift count acts modulo 64.
                                values[offset] += (long)(buffer[curcik.emplcv(4)] & curcik.emplcv(26)) << curcik.emplcv(87);
                                values[offset] += (long)(buffer[curcik.emplcv(14)] & curcik.emplcv(26)) << curcik.emplcv(36);
                                phase = curbls.guphaf(131);
                                break;
                            case 2:
                                // Ends the 1-with-2 exchange, then saves the curcik.emplcv(27)
                                // slot for case 13.
                                buffer[curcik.emplcv(1)] = saved;
                                saved = buffer[curcik.emplcv(27)];
                                phase = -247;
                                break;
                            case 3:
                                saved = buffer[curcik.emplcv(2)];
                                buffer[curcik.emplcv(2)] = buffer[curcik.emplcv(1)];
                                phase = -250;
                                break;
                            case 4:
                                buffer[curcik.emplcv(1)] = (byte)(values[offset] >> curcik.emplcv(5));
                                buffer[curcik.emplcv(3)] = (byte)(values[offset] >> curcik.emplcv(35));
                                phase = -244;
                                break;
                            case 5:
                                // After this byte, control goes to label 11, whose state block
                                // adds the curcik.emplcv(2) byte.
                                values[offset] += (long)(buffer[curcik.emplcv(27)] & curcik.emplcv(26)) << curcik.emplcv(99);
                                state = curalf.vbhixz.kpleib(91);
                                label = 11;
                                break;
                            case 6:
                                // No mask is needed here: a byte widened to long is never
                                // negative.
                                values[offset] += (long)buffer[curcik.emplcv(33)] << curcik.emplcv(110);
                                // Counts the element in the same step that adds its last byte.
                                processed += curcik.emplcv(1);
                                phase = -245;
                                break;
                            case 7:
                                buffer[curcik.emplcv(4)] = saved;
                                // Ends the 4-with-14 exchange and starts rebuilding the element.
                                // All of its bytes must already be in the buffer.
                                values[offset] = buffer[curcik.emplcv(0)] & curcik.emplcv(26);
                                phase = -241;
                                break;
                            case 8:
                                buffer[curcik.emplcv(4)] = (byte)(values[offset] >> curcik.emplcv(87));
                                buffer[curcik.emplcv(14)] = (byte)(values[offset] >> curcik.emplcv(36));
                                phase = -242;
                                break;
                            case 9:
                                phase = -243;
                                break;
                            case 10:
                                buffer[curcik.emplcv(27)] = (byte)(values[offset] >> curcik.emplcv(99));
                                buffer[curcik.emplcv(2)] = (byte)(values[offset] >> curcik.emplcv(103));
                                phase = -246;
                                break;
                            case 11:
                                // This term has no long cast. The mask and shift run in 32-bit
                                // int, where the shift count acts modulo 32, and only then is the
                                // result widened. A result with bit 31 set is sign-extended when
                                // added. Control then goes to label 20.
                                values[offset] += (buffer[curcik.emplcv(1)] & curcik.emplcv(26)) << curcik.emplcv(5);
                                selector = curcik.emplcv(33);
                                label = 20;
                                break;
                            case 12:
                                // Starts the 4-with-14 exchange, which case 7 completes.
                                saved = buffer[curcik.emplcv(14)];
                                buffer[curcik.emplcv(14)] = buffer[curcik.emplcv(4)];
                                phase = -253;
                                break;
                            case 13:
                                buffer[curcik.emplcv(27)] = buffer[curcik.emplcv(3)];
                                buffer[curcik.emplcv(3)] = saved;
                                phase = -248;
                                break;
                            case 14:
                                // Stores the highest stored byte and saves it at once, starting
                                // the 0-with-33 exchange.
                                buffer[curcik.emplcv(33)] = (byte)(values[offset] >> curcik.emplcv(110));
                                saved = buffer[curcik.emplcv(33)];
                                phase = -252;
                                break;
                            case 15:
                                // Moves to the next element and returns to the count test.
                                offset += curcik.emplcv(1);
                                label = 31;
                                break;
                            default:
                                label = 4;
                                break;
                        }

                        break;
                    case 11:
                        // state is XORed and matched against -136 to -133. -136 adds the
                        // curcik.emplcv(2) byte, and -133 returns to the phase dispatcher.
                        state ^= curcik.emplcv(2451);
                        switch (state)
                        {
                            case -136:
                                values[offset] += (long)(buffer[curcik.emplcv(2)] & curcik.emplcv(26)) << curcik.emplcv(103);
                                state = -8;
                                break;
                            case -135:
                                phase = -254;
                                state = -6;
                                break;
                            case -134:
                                state = -5;
                                break;
                            case -133:
                                label = 2;
                                break;
                            default:
                                state = curalf.vbhixz.kpleib(91);
                                break;
                        }

                        break;
                    case 20:
                        // selector is XORed. 134 adds the curcik.emplcv(3) byte, 133 sets the next
                        // phase, and 135 returns to the phase dispatcher.
                        selector ^= curcik.emplcv(2451);
                        switch (selector)
                        {
                            case 132:
                                selector = 5;
                                break;
                            case 133:
                                phase = -251;
                                selector = curcik.emplcv(2);
                                break;
                            case 134:
                                // Like case 11 of the phase block, this term is built in 32-bit
                                // int before it is widened, so its shift count acts modulo 32.
                                values[offset] += (buffer[curcik.emplcv(3)] & curcik.emplcv(26)) << curcik.emplcv(35);
                                selector = 4;
                                break;
                            case 135:
                                label = 2;
                                break;
                            default:
                                selector = curcik.emplcv(33);
                                break;
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Convenience overload that passes the double array to wbxwsj at offset curcik.emplcv(0).
        /// </summary>
        public static void wbxwsi(double[] values, int count)
        {
            wbxwsj(values, curcik.emplcv(0), count);
        }

        /// <summary>
        /// Convenience overload that passes the byte array to wbxwsl at offset curcik.emplcv(0).
        /// </summary>
        public static void wbxwsk(byte[] values, int count)
        {
            wbxwsl(values, curcik.emplcv(0), count);
        }
    }
}

/*
 * Converts packed source bytes into int elements of a target buffer. Each element comes from one
 * converter.qqofxa call, which receives one source byte and two values shared by its source block.
 * The four static methods take the same arguments: the target array and start index, a padding
 * that separates output rows, the output width, a row count, and the source array with its start
 * index and row step. qqofxw and qqofxx cover several output rows per pass through row indices
 * spaced width + padding apart. Each has a whole-block fast path and a general path for partial
 * blocks and rows. qqofxy walks one target pointer with a separate tail step, and qqofxz converts
 * one element per step.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class cuqxke
    {
        /// <summary>
        /// Writes output in bands addressed by four indices (targetIndex, row1Index, row2Index,
        /// row3Index), each pointing into its own output row. Every source block supplies one byte
        /// per written element plus two shared values. A setup loop derives the steps first. Then
        /// either the whole-block fast path or the general path runs, never both, since the fast
        /// path returns. The incoming remaining value is never read, because each row pass
        /// recomputes it.
        /// </summary>
        private static void qqofxw(cuqxke converter, int[] target, int targetIndex, int padding, int remaining, int unused, int width, int rows, byte[] source, int sourceIndex, int sourceStep)
        {
            // value2 is declared at method scope, so in the fast path it carries over from one
            // block to the next until the step that reads it runs again.
            int row2Index = 0, row3Index = 0, blockStep = 0, value2 = 0;
            // Output rows sit width + padding elements apart, so row1Index starts the row after
            // targetIndex. For example, targetIndex 100, width 16 and padding 4 give row1Index
            // 120, and the setup loop then places row2Index at 140 and row3Index at 160.
            int row1Index = targetIndex + width + padding;
            int value1, sample1, sample2;
            // wrote and handled are the fall-through flags of the general path's row and column
            // cascades.
            bool wrote, handled;
            // generalOnly is decided by the setup loop; when it ends true, the general path runs
            // even if width would allow the fast one.
            bool generalOnly = false;
            // The setup loop is a state machine. Each pass XORs state with a constant and switches
            // on the result, and each case stores the next state. A value that matches no case
            // resets state to its start value. Only cases 4 and 6 end the loop, and they are the
            // only places generalOnly is set.
            int state = cuqxqf.tlftfi(133);
            bool dispatching = true;
            while (dispatching)
            {
                state ^= curcik.emplcv(2455);
                switch (state + 128)
                {
                    case 0:
                        // blockStep is added to all four target indices after each band, on top of
                        // the per-block advances made while crossing the row; it combines width
                        // and padding with constant factors.
                        blockStep = curcik.emplcv(4) * width + curcik.emplcv(14) * padding;
                        state = -249;
                        continue;
                    case 1:
                        // row2Index and row3Index are chained the same way as row1Index, each one
                        // row of width + padding further on.
                        row2Index = row1Index + width + padding;
                        state = -250;
                        continue;
                    case 2:
                        row3Index = row2Index + width + padding;
                        state = -252;
                        continue;
                    case 3:
                        // sourceStep is rescaled here by a constant ratio, and the rescaled value
                        // is what both paths add to sourceIndex after each band.
                        sourceStep = sourceStep * curcik.emplcv(82) / curcik.emplcv(14);
                        state = -256;
                        continue;
                    case 4:
                        // When rows has none of the masked bits set, the loop ends with
                        // generalOnly false, and the fast path then still depends on the same mask
                        // test applied to width.
                        if ((rows & curcik.emplcv(4)) == 0)
                        {
                            generalOnly = false;
                            dispatching = false;
                            continue;
                        }
                        state = -254;
                        continue;
                    case 5:
                        state = -255;
                        continue;
                    case 6:
                        // Ending here forces the general path.
                        generalOnly = true;
                        dispatching = false;
                        continue;
                }
                // Reached only when the XOR result matches no case; restarting from the initial
                // state keeps the loop going.
                state = cuqxqf.tlftfi(133);
            }

            // Fast path: it needs generalOnly false and width to have none of the bits of the same
            // mask used on rows.
            if (!generalOnly && (width & curcik.emplcv(4)) == 0)
            {
                // Each band consumes a constant number of rows. The loop stops once rows falls
                // below that count, and the method then returns without entering the general path.
                for (; rows >= curcik.emplcv(14); rows -= curcik.emplcv(14))
                {
                    // In this path remaining counts whole source blocks in the row, not elements;
                    // the block machine decrements it once per block.
                    remaining = width >> curcik.emplcv(3);
                    int again;
                    // again is -1 while a block's steps run. It becomes 1 when the block is done
                    // and another follows, and 0 after the last block, which ends the do-while.
                    do
                    {
                        // value1 is read fresh at the start of every block and passed with value2
                        // to each qqofxa call in that block.
                        value1 = source[sourceIndex + curcik.emplcv(35)];
                        // The block's steps form a second state machine. The stored next-state
                        // values fix the order of the qqofxa calls, the value2 read and the index
                        // advances, so changing one of them reorders or breaks the sequence. An
                        // unmatched value restarts from the initial step.
                        int step = curbls.guphaf(130);
                        again = -1;
                        while (again < 0)
                        {
                            step ^= curcik.emplcv(40);
                            switch (step)
                            {
                                case -128:
                                    // Each qqofxa call writes one target element through its out
                                    // parameter. The inputs are the source byte at a fixed offset
                                    // into the current block and the block's two shared values.
                                    converter.qqofxa(out target[row1Index], source[sourceIndex + curcik.emplcv(14)], value1, value2);
                                    step = -240;
                                    continue;
                                case -127:
                                    converter.qqofxa(out target[row3Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(78)], value1, value2);
                                    step = -241;
                                    continue;
                                case -126:
                                    converter.qqofxa(out target[row1Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(33)], value1, value2);
                                    step = -237;
                                    continue;
                                case -125:
                                    // value2 is the block's second shared value; any qqofxa call
                                    // sequenced before this step uses the value left from the
                                    // previous block.
                                    value2 = source[sourceIndex + curcik.emplcv(81)];
                                    step = -236;
                                    continue;
                                case -124:
                                    converter.qqofxa(out target[row1Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(2)], value1, value2);
                                    step = -254;
                                    continue;
                                case -123:
                                    converter.qqofxa(out target[row2Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(15)], value1, value2);
                                    step = -234;
                                    continue;
                                case -122:
                                    converter.qqofxa(out target[targetIndex + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(1)], value1, value2);
                                    step = -242;
                                    continue;
                                case -121:
                                    converter.qqofxa(out target[row2Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(32)], value1, value2);
                                    step = -251;
                                    continue;
                                case -120:
                                    step = -248;
                                    continue;
                                case -119:
                                    converter.qqofxa(out target[targetIndex + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(4)], value1, value2);
                                    step = -256;
                                    continue;
                                case -118:
                                    // The row indices and targetIndex each advance by the same
                                    // constant as the block moves right, so all four stay on the
                                    // same columns of their rows.
                                    row2Index += curcik.emplcv(14);
                                    step = -239;
                                    continue;
                                case -117:
                                    converter.qqofxa(out target[row3Index], source[sourceIndex + curcik.emplcv(58)], value1, value2);
                                    step = -255;
                                    continue;
                                case -116:
                                    targetIndex += curcik.emplcv(14);
                                    step = -243;
                                    continue;
                                case -115:
                                    row1Index += curcik.emplcv(14);
                                    step = cuqxqf.tlftfi(117);
                                    continue;
                                case -114:
                                    converter.qqofxa(out target[targetIndex + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(3)], value1, value2);
                                    step = -247;
                                    continue;
                                case -113:
                                    converter.qqofxa(out target[row3Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(79)], value1, value2);
                                    step = -238;
                                    continue;
                                case -112:
                                    converter.qqofxa(out target[row1Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(27)], value1, value2);
                                    step = -252;
                                    continue;
                                case -111:
                                    row3Index += curcik.emplcv(14);
                                    step = -233;
                                    continue;
                                case -110:
                                    converter.qqofxa(out target[row3Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(80)], value1, value2);
                                    step = -244;
                                    continue;
                                case -109:
                                    converter.qqofxa(out target[row2Index], source[sourceIndex + curcik.emplcv(5)], value1, value2);
                                    step = -249;
                                    continue;
                                case -108:
                                    converter.qqofxa(out target[targetIndex], source[sourceIndex], value1, value2);
                                    step = -250;
                                    continue;
                                case -107:
                                    // Counts whole blocks down. Reaching zero ends the row with
                                    // again = 0; otherwise the sequence continues to the step that
                                    // sets again to 1 and starts the next block.
                                    if ((remaining = remaining - curcik.emplcv(1)) == 0)
                                    {
                                        again = 0;
                                        continue;
                                    }
                                    step = -232;
                                    continue;
                                case -106:
                                    converter.qqofxa(out target[row2Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(59)], value1, value2);
                                    step = -245;
                                    continue;
                                case -105:
                                    // sourceIndex moves by one source block. The general path uses
                                    // the same step, so both paths read a block at the same
                                    // offsets.
                                    sourceIndex += curcik.emplcv(82);
                                    step = -235;
                                    continue;
                                case -104:
                                    // Setting again to 1 leaves the inner loop; the do-while then
                                    // repeats and reads value1 for the next block.
                                    again = 1;
                                    continue;
                            }
                            step = curbls.guphaf(130);
                        }
                    }
                    while (again != 0);

                    // After a row pass, targetIndex moves by blockStep here. The small state
                    // machine below moves the three row indices by blockStep and sourceIndex by
                    // the rescaled sourceStep, ready for the next band.
                    targetIndex += blockStep;
                    int move = cuqxdd.wndteb(92);
                    bool moving = true;
                    while (moving)
                    {
                        move ^= curcik.emplcv(2311);
                        // Only case -131 ends this loop; any unmatched value restarts it from its
                        // initial move value.
                        switch (move)
                        {
                            case -131:
                                moving = false;
                                continue;
                            case -136:
                                row1Index += blockStep;
                                move = -16;
                                continue;
                            case -135:
                                row3Index += blockStep;
                                move = -15;
                                continue;
                            case -134:
                                sourceIndex += sourceStep;
                                move = -10;
                                continue;
                            case -133:
                                row2Index += blockStep;
                                move = cuqxdd.wndteb(81);
                                continue;
                            case -132:
                                move = -9;
                                continue;
                        }
                        move = cuqxdd.wndteb(92);
                    }
                }
                return;
            }

            // General path: for each block it decides from remaining how many column groups to
            // write and from rows how many of the four rows to write. This lets a partial last
            // block and a partial last band be converted.
            while (rows > curcik.emplcv(0))
            {
                // Here remaining counts elements left in the row, not blocks, so the row's last
                // block can be partial.
                remaining = width;
                while (remaining > curcik.emplcv(0))
                {
                    // sample1 and sample2 play the role of value1 and value2 in the fast path.
                    // Both are read at the start of each block, before any write.
                    sample1 = source[sourceIndex + curcik.emplcv(35)];
                    sample2 = source[sourceIndex + curcik.emplcv(81)];
                    wrote = curcik.emplcv(0) != 0;
                    handled = curcik.emplcv(0) != 0;
                    // Column cascade. A remaining outside the tested constant range selects the
                    // full block, starting with the highest column offset, and handled then stays
                    // set. Every later column group therefore also runs, because the | operator
                    // evaluates both sides and does not short-circuit. A remaining equal to the
                    // constant tested by a later group enters at that group and falls through to
                    // each group after it.
                    if (remaining < curcik.emplcv(1) || remaining > curcik.emplcv(4))
                    {
                        // Row cascade within a column. rows outside the constant range writes the
                        // row3Index element and sets wrote, which forces the row2Index, row1Index
                        // and targetIndex writes after it. An exact match on rows starts the
                        // cascade at that row, so fewer of the four rows are written.
                        wrote = curcik.emplcv(0) != 0;
                        if (rows < curcik.emplcv(1) || rows > curcik.emplcv(4))
                        {
                            converter.qqofxa(out target[row3Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(80)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(4) | wrote)
                        {
                            converter.qqofxa(out target[row2Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(59)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(3) | wrote)
                        {
                            converter.qqofxa(out target[row1Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(33)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(1) | wrote)
                        {
                            converter.qqofxa(out target[targetIndex + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(4)], sample1, sample2);
                        }
                        handled = curcik.emplcv(1) != 0;
                    }
                    // Second column group, entered when remaining matches its constant or by
                    // fall-through from the first. Its row cascade has the same shape, one column
                    // offset lower.
                    if (remaining == curcik.emplcv(4) | handled)
                    {
                        wrote = curcik.emplcv(0) != 0;
                        if (rows < curcik.emplcv(1) || rows > curcik.emplcv(4))
                        {
                            converter.qqofxa(out target[row3Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(79)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(4) | wrote)
                        {
                            converter.qqofxa(out target[row2Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(15)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(3) | wrote)
                        {
                            converter.qqofxa(out target[row1Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(2)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(1) | wrote)
                        {
                            converter.qqofxa(out target[targetIndex + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(3)], sample1, sample2);
                        }
                        handled = curcik.emplcv(1) != 0;
                    }
                    // Third column group, with the same entry rule and row cascade.
                    if (remaining == curcik.emplcv(3) | handled)
                    {
                        wrote = curcik.emplcv(0) != 0;
                        if (rows < curcik.emplcv(1) || rows > curcik.emplcv(4))
                        {
                            converter.qqofxa(out target[row3Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(78)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(4) | wrote)
                        {
                            converter.qqofxa(out target[row2Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(32)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(3) | wrote)
                        {
                            converter.qqofxa(out target[row1Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(27)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(1) | wrote)
                        {
                            converter.qqofxa(out target[targetIndex + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(1)], sample1, sample2);
                        }
                        handled = curcik.emplcv(1) != 0;
                    }
                    // Last column group, at offset zero. Every block that passed an earlier group
                    // reaches it, so the first column of each block is always written for the
                    // selected rows.
                    if (remaining == curcik.emplcv(1) | handled)
                    {
                        wrote = curcik.emplcv(0) != 0;
                        if (rows < curcik.emplcv(1) || rows > curcik.emplcv(4))
                        {
                            converter.qqofxa(out target[row3Index], source[sourceIndex + curcik.emplcv(58)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(4) | wrote)
                        {
                            converter.qqofxa(out target[row2Index], source[sourceIndex + curcik.emplcv(5)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(3) | wrote)
                        {
                            converter.qqofxa(out target[row1Index], source[sourceIndex + curcik.emplcv(14)], sample1, sample2);
                            wrote = curcik.emplcv(1) != 0;
                        }
                        if (rows == curcik.emplcv(1) | wrote)
                        {
                            converter.qqofxa(out target[targetIndex], source[sourceIndex], sample1, sample2);
                        }
                    }
                    // A partial last block moves every index by remaining and zeroes it, which
                    // ends the row. A full block moves by the block width and subtracts it.
                    if (remaining < curcik.emplcv(14))
                    {
                        targetIndex += remaining;
                        row1Index += remaining;
                        row2Index += remaining;
                        row3Index += remaining;
                        remaining = curcik.emplcv(0);
                    }
                    else
                    {
                        targetIndex += curcik.emplcv(14);
                        row1Index += curcik.emplcv(14);
                        row2Index += curcik.emplcv(14);
                        row3Index += curcik.emplcv(14);
                        remaining -= curcik.emplcv(14);
                    }
                    // sourceIndex advances a whole source block even when fewer columns were
                    // written, since each source block is read as a unit.
                    sourceIndex += curcik.emplcv(82);
                }
                // When rows is at or below the band size, this band was the last, so the loop
                // breaks before applying band advances that would move past the output.
                if (rows <= curcik.emplcv(14))
                {
                    break;
                }
                rows -= curcik.emplcv(14);
                // Same band advance as the fast path: blockStep on all four target indices and the
                // rescaled sourceStep on the source.
                targetIndex += blockStep;
                row1Index += blockStep;
                row2Index += blockStep;
                row3Index += blockStep;
                sourceIndex += sourceStep;
            }
        }

        /// <summary>
        /// Two-index counterpart of qqofxw: targetIndex and row1Index address a pair of output
        /// rows, and each source block gives one byte per element plus two shared values. A setup
        /// loop computes blockStep and the rescaled sourceStep and sets generalOnly from a rows bit
        /// test. The fast path handles whole bands of whole blocks and returns. The general path
        /// writes partial blocks and skips the row1Index writes when rows equals a constant.
        /// </summary>
        private static void qqofxx(cuqxke converter, int[] target, int targetIndex, int padding, int remaining, int unused, int width, int rows, byte[] source, int sourceIndex, int sourceStep)
        {
            // sample2 and wrote are at method scope, so unless reassigned their values carry over
            // between blocks of the general path.
            int blockStep = 0, value2 = 0, sample2 = 0;
            bool wrote = false;
            // row1Index starts one output row after targetIndex: targetIndex 0, width 10 and
            // padding 6 give row1Index 16.
            int row1Index = targetIndex + width + padding;
            int value1, sample1;
            bool generalOnly = false;
            // Setup state machine like the one in qqofxw: XOR with a constant, dispatch, store the
            // next state, and restart on an unmatched value. Only cases 1 and 4 end it.
            int state = curcik.emplcv(2);
            bool dispatching = true;
            while (dispatching)
            {
                state ^= curcik.emplcv(2467);
                switch (state - 136)
                {
                    case 0:
                        // blockStep is added to both target indices after each band, on top of the
                        // per-block advances made along the row.
                        blockStep = curcik.emplcv(3) * padding + width;
                        state = 4;
                        continue;
                    case 1:
                        if ((rows & curcik.emplcv(4)) == 0)
                        {
                            generalOnly = false;
                            dispatching = false;
                            continue;
                        }
                        state = 2;
                        continue;
                    case 2:
                        // sourceStep is rescaled here by a constant ratio before any band advance
                        // uses it.
                        sourceStep = sourceStep * curcik.emplcv(15) / curcik.emplcv(14);
                        state = 7;
                        continue;
                    case 3:
                        state = 5;
                        continue;
                    case 4:
                        generalOnly = true;
                        dispatching = false;
                        continue;
                }
                state = curcik.emplcv(2);
            }

            // Fast path, taken under the same two mask tests as in qqofxw.
            if (!generalOnly && (width & curcik.emplcv(4)) == 0)
            {
                for (; rows >= curcik.emplcv(3); rows -= curcik.emplcv(3))
                {
                    // remaining counts whole source blocks; the block machine below counts it
                    // down.
                    remaining = width >> curcik.emplcv(3);
                    int again;
                    do
                    {
                        // value1 is read at the start of every block, while value2 keeps the
                        // previous block's value until its read step runs.
                        value1 = source[sourceIndex + curcik.emplcv(5)];
                        // The order of the block's writes, the value2 read and the index advances
                        // is set by the stored next-step values, each XORed with a constant before
                        // dispatch.
                        int step = curcik.emplcv(2911);
                        again = -1;
                        while (again < 0)
                        {
                            step ^= curcik.emplcv(218);
                            switch (step)
                            {
                                case 127:
                                    // Reaching zero ends the row with again = 0; otherwise the
                                    // sequence goes on to the step that sets again to 1.
                                    if ((remaining = remaining - curcik.emplcv(1)) == 0)
                                    {
                                        again = 0;
                                        continue;
                                    }
                                    step = 242;
                                    continue;
                                case 128:
                                    converter.qqofxa(out target[targetIndex + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(1)], value1, value2);
                                    step = 243;
                                    continue;
                                case 129:
                                    converter.qqofxa(out target[row1Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(33)], value1, value2);
                                    step = 253;
                                    continue;
                                case 130:
                                    targetIndex += curcik.emplcv(14);
                                    step = 250;
                                    continue;
                                case 131:
                                    converter.qqofxa(out target[row1Index], source[sourceIndex + curcik.emplcv(14)], value1, value2);
                                    step = 248;
                                    continue;
                                case 132:
                                    converter.qqofxa(out target[targetIndex + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(4)], value1, value2);
                                    step = 252;
                                    continue;
                                case 133:
                                    row1Index += curcik.emplcv(14);
                                    step = curcik.emplcv(2908);
                                    continue;
                                case 134:
                                    // value2 is read from the block here; any earlier qqofxa call
                                    // in the same block used the previous value.
                                    value2 = source[sourceIndex + curcik.emplcv(32)];
                                    step = 246;
                                    continue;
                                case 135:
                                    converter.qqofxa(out target[row1Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(27)], value1, value2);
                                    step = 247;
                                    continue;
                                case 136:
                                    converter.qqofxa(out target[row1Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(2)], value1, value2);
                                    step = 254;
                                    continue;
                                case 137:
                                    converter.qqofxa(out target[targetIndex], source[sourceIndex], value1, value2);
                                    step = 255;
                                    continue;
                                case 138:
                                    // Per-block source advance, identical to the one in the
                                    // general path.
                                    sourceIndex += curcik.emplcv(15);
                                    step = 0;
                                    continue;
                                case 139:
                                    step = 244;
                                    continue;
                                case 140:
                                    converter.qqofxa(out target[targetIndex + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(3)], value1, value2);
                                    step = 251;
                                    continue;
                                case 141:
                                    // Leaves the inner loop so that the do-while starts the next
                                    // block with a fresh value1.
                                    again = 1;
                                    continue;
                            }
                            step = curcik.emplcv(2911);
                        }
                    }
                    while (again != 0);
                    // Band advance: blockStep moves both target indices, and the rescaled
                    // sourceStep moves the source to the next band.
                    targetIndex += blockStep;
                    row1Index += blockStep;
                    sourceIndex += sourceStep;
                }
                return;
            }

            // General path: converts partial blocks and bands column group by column group, with
            // row1Index writes left out when rows equals the constant checked below.
            while (rows > curcik.emplcv(0))
            {
                remaining = width;
                while (remaining > curcik.emplcv(0))
                {
                    // sample1 is read before any write in the block.
                    sample1 = source[sourceIndex + curcik.emplcv(5)];
                    // This state machine only chooses where the column cascade below starts,
                    // through entry. Entry 1 writes both rows at the highest column offset. Entry
                    // 2, chosen only when rows equals a constant, writes just the targetIndex row
                    // there. Entry 3, chosen only when remaining is at or below a constant, skips
                    // that group. On the way it can read sample2 and reset wrote.
                    int step = cuqxdd.wndteb(81);
                    int entry = 0;
                    while (entry == 0)
                    {
                        step ^= curcik.emplcv(2091);
                        switch (step)
                        {
                            case -143:
                                sample2 = source[sourceIndex + curcik.emplcv(32)];
                                step = -10;
                                continue;
                            case -142:
                            case -141:
                                if (step == -141 && remaining >= curcik.emplcv(1))
                                {
                                    step = -9;
                                    continue;
                                }
                                if (rows == curcik.emplcv(1))
                                {
                                    entry = 2;
                                    continue;
                                }
                                step = -12;
                                continue;
                            case -140:
                                if (remaining <= curcik.emplcv(4))
                                {
                                    entry = 3;
                                    continue;
                                }
                                step = -15;
                                continue;
                            case -139:
                                wrote = curcik.emplcv(0) != 0;
                                step = curbls.guphaf(109);
                                continue;
                            case -138:
                                step = -11;
                                continue;
                            case -137:
                                entry = 1;
                                continue;
                        }
                        step = cuqxdd.wndteb(81);
                    }
                    // Entry 1 adds the row1Index write. Entries 1 and 2 both reach the targetIndex
                    // write and set wrote, which forces every following column group to run.
                    if (entry == 1)
                    {
                        converter.qqofxa(out target[row1Index + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(33)], sample1, sample2);
                    }
                    if (entry != 3)
                    {
                        converter.qqofxa(out target[targetIndex + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(4)], sample1, sample2);
                        wrote = curcik.emplcv(1) != 0;
                    }
                    // Later column groups are entered by matching remaining or by wrote. Inside
                    // each one, the row1Index write is skipped when rows equals the constant used
                    // for entry 2.
                    if (remaining == curcik.emplcv(4) | wrote)
                    {
                        if (rows != curcik.emplcv(1))
                        {
                            converter.qqofxa(out target[row1Index + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(2)], sample1, sample2);
                        }
                        converter.qqofxa(out target[targetIndex + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(3)], sample1, sample2);
                        wrote = curcik.emplcv(1) != 0;
                    }
                    if (remaining == curcik.emplcv(3) | wrote)
                    {
                        if (rows != curcik.emplcv(1))
                        {
                            converter.qqofxa(out target[row1Index + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(27)], sample1, sample2);
                        }
                        converter.qqofxa(out target[targetIndex + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(1)], sample1, sample2);
                        wrote = curcik.emplcv(1) != 0;
                    }
                    if (remaining == curcik.emplcv(1) | wrote)
                    {
                        if (rows != curcik.emplcv(1))
                        {
                            converter.qqofxa(out target[row1Index], source[sourceIndex + curcik.emplcv(14)], sample1, sample2);
                        }
                        converter.qqofxa(out target[targetIndex], source[sourceIndex], sample1, sample2);
                    }
                    // A partial last block advances both indices by remaining and ends the row; a
                    // full block advances by the block width.
                    if (remaining < curcik.emplcv(14))
                    {
                        targetIndex += remaining;
                        row1Index += remaining;
                        remaining = curcik.emplcv(0);
                    }
                    else
                    {
                        targetIndex += curcik.emplcv(14);
                        row1Index += curcik.emplcv(14);
                        remaining -= curcik.emplcv(14);
                    }
                    // sourceIndex moves a full source block whether or not the block was partial.
                    sourceIndex += curcik.emplcv(15);
                }
                // A band at or below the band size is the last, so the loop breaks before applying
                // the band advance.
                if (rows <= curcik.emplcv(3))
                {
                    break;
                }
                rows -= curcik.emplcv(3);
                targetIndex += blockStep;
                row1Index += blockStep;
                sourceIndex += sourceStep;
            }
        }

        /// <summary>
        /// Converts one output row per outer pass with a single target pointer. Whole blocks come
        /// first; then, when width has bits under the mask, a tail block writes only the leftover
        /// elements. Each block supplies one source byte per element plus two shared values. After
        /// each row, targetIndex skips padding and sourceIndex moves by a constant fraction of
        /// sourceStep. The row body runs once before rows is decremented and tested.
        /// </summary>
        private static void qqofxy(cuqxke converter, int[] target, int targetIndex, int padding, int remaining, int unused, int width, int rows, byte[] source, int sourceIndex, int sourceStep)
        {
            // tailValue2 and tail are declared outside the row loop, so they keep their values
            // from one row to the next.
            int value2 = 0, tailValue2 = 0, tail = 0;
            bool again;
            do
            {
                // This is the number of whole blocks in the row. When it is zero, the block body
                // below is skipped.
                remaining = width >> curcik.emplcv(3);
                bool repeat;
                // Block loop: repeat is set to true when another block follows and left false
                // after the last block or when there are no blocks.
                do
                {
                    // value1 is re-read at the start of every block; value2 keeps its previous
                    // value until the step that reads it.
                    int value1 = source[sourceIndex + curcik.emplcv(14)];
                    // Two-level state machine: state case 0 dispatches on step, and the other
                    // state cases adjust step. The stored step values are XORed with a constant
                    // before each dispatch, so these numbers fix the order of the block's writes,
                    // the value2 read and the index advances.
                    int step = curcik.emplcv(80);
                    int state = 5;
                    repeat = false;
                    // With zero whole blocks the machine never starts and repeat stays false, so
                    // only the tail step can write for this row.
                    bool running = remaining != 0;
                    while (running)
                    {
                        state ^= curcik.emplcv(2457);
                        switch (state - 127)
                        {
                            case 0:
                                switch (step)
                                {
                                    case 129:
                                        step = 11;
                                        break;
                                    case 130:
                                        converter.qqofxa(out target[targetIndex + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(1)], value1, value2);
                                        step = 12;
                                        break;
                                    case 131:
                                        targetIndex += curcik.emplcv(14);
                                        step = 13;
                                        break;
                                    case 132:
                                        converter.qqofxa(out target[targetIndex], source[sourceIndex], value1, value2);
                                        step = 8;
                                        break;
                                    case 133:
                                        value2 = source[sourceIndex + curcik.emplcv(27)];
                                        step = 14;
                                        break;
                                    case 134:
                                        converter.qqofxa(out target[targetIndex + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(3)], value1, value2);
                                        step = 2;
                                        break;
                                    case 135:
                                        // sourceIndex moves by one source block; the tail step
                                        // advances by the same amount.
                                        sourceIndex += curcik.emplcv(2);
                                        step = 3;
                                        break;
                                    case 136:
                                        converter.qqofxa(out target[targetIndex + curcik.emplcv(4)], source[sourceIndex + curcik.emplcv(4)], value1, value2);
                                        step = 9;
                                        break;
                                    case 137:
                                        // Counting down whole blocks: reaching zero leaves the
                                        // machine with repeat false, which ends the row's block
                                        // loop.
                                        if ((remaining = remaining - curcik.emplcv(1)) == 0)
                                        {
                                            repeat = false;
                                            running = false;
                                            continue;
                                        }
                                        step = curcik.emplcv(0);
                                        break;
                                    case 138:
                                        // Ends this block's machine with repeat true, so the
                                        // do-while starts the next block and re-reads value1.
                                        repeat = true;
                                        running = false;
                                        continue;
                                    // An unmatched step hands control to the state cases, which
                                    // adjust step and return to the dispatch.
                                    default:
                                        state = 6;
                                        continue;
                                }
                                step ^= curcik.emplcv(2248);
                                state = curcik.emplcv(2276);
                                continue;
                            case 1:
                                state = 7;
                                continue;
                            case 2:
                                step = curcik.emplcv(80);
                                state = 5;
                                continue;
                            case 3:
                                step ^= curcik.emplcv(2248);
                                state = curcik.emplcv(2276);
                                continue;
                        }
                        state = curcik.emplcv(2276);
                    }
                }
                while (repeat);

                // Tail block, run only when width has bits under the mask that whole blocks did
                // not cover; it reads its own pair of shared values.
                if ((width & curcik.emplcv(4)) != 0)
                {
                    int tailValue1 = source[sourceIndex + curcik.emplcv(14)];
                    // This machine sets tail to width under the mask and can read tailValue2. It
                    // leaves with exit 2 when tail differs from the constant tested in case -136,
                    // and otherwise through case -132 with exit 1.
                    int tailStep = cuqxdd.wndteb(76);
                    int exit = 0;
                    while (exit == 0)
                    {
                        tailStep ^= curcik.emplcv(2455);
                        switch (tailStep)
                        {
                            case -136:
                                if (tail != curcik.emplcv(4))
                                {
                                    exit = 2;
                                    continue;
                                }
                                tailStep = -8;
                                continue;
                            case -135:
                                tailValue2 = source[sourceIndex + curcik.emplcv(27)];
                                tailStep = -1;
                                continue;
                            case -134:
                                tailStep = -2;
                                continue;
                            case -133:
                                tail = width & curcik.emplcv(4);
                                tailStep = cuqxdd.wndteb(69);
                                continue;
                            case -132:
                                exit = 1;
                                continue;
                        }
                        tailStep = cuqxdd.wndteb(76);
                    }
                    // exit 1 writes the highest tail offset. Every tail value listed in one of the
                    // next two tests is also listed in the test after it, so a tail that writes an
                    // offset also writes each offset below it.
                    if (exit == 1)
                    {
                        converter.qqofxa(out target[targetIndex + curcik.emplcv(3)], source[sourceIndex + curcik.emplcv(3)], tailValue1, tailValue2);
                    }
                    if (tail == curcik.emplcv(4) || tail == curcik.emplcv(3))
                    {
                        converter.qqofxa(out target[targetIndex + curcik.emplcv(1)], source[sourceIndex + curcik.emplcv(1)], tailValue1, tailValue2);
                    }
                    if (tail == curcik.emplcv(4) || tail == curcik.emplcv(3) || tail == curcik.emplcv(1))
                    {
                        converter.qqofxa(out target[targetIndex], source[sourceIndex], tailValue1, tailValue2);
                    }
                    // targetIndex moves by tail only, while sourceIndex moves a full source block
                    // as in the block loop.
                    targetIndex += tail;
                    sourceIndex += curcik.emplcv(2);
                }
                // End of row: padding is skipped in the target, and the source advances by
                // sourceStep scaled by a constant ratio.
                targetIndex += padding;
                sourceIndex += sourceStep * curcik.emplcv(2) / curcik.emplcv(14);
                // The decrement happens after the row is converted, and the loop ends when rows
                // reaches zero.
                again = (rows = rows - curcik.emplcv(1)) != 0;
            }
            while (again);
        }

        /// <summary>
        /// Converts element by element along each row. For each element it reads two shared values
        /// from fixed source offsets, writes one target element from the byte at sourceIndex, and
        /// then moves both indices. The label machine inside only sequences those steps. After
        /// width elements, targetIndex skips padding and sourceIndex moves by the scaled stride.
        /// rows is decremented after each row and the loop ends when it reaches zero.
        /// </summary>
        private static void qqofxz(cuqxke converter, int[] target, int targetIndex, int padding, int remaining, int unused, int width, int rows, byte[] source, int sourceIndex, int sourceStep)
        {
            int value2 = 0;
            // sourceStep is scaled once before any row, and the scaled value is used for every row
            // advance.
            int stride = sourceStep * curcik.emplcv(4);
            sourceStep = stride;
            do
            {
                // remaining counts elements here, one per pass of the label machine.
                remaining = width;
                bool more;
                do
                {
                    // value1 and the XOR helpers start fresh for each element, but value2 is at
                    // method scope and keeps its last value until the step that reads it runs.
                    int value1 = 0, outer = 0, middle = 0, inner = 0;
                    // label drives a jump table. Labels 3, 4, 6, 7 and 9 rebuild middle and inner
                    // through XORs to choose the next label. Label 10 dispatches on outer to
                    // perform one step of the element's work, and label 2 XORs outer toward the
                    // next step.
                    int label = 1;
                    more = false;
                    bool running = true;
                    while (running)
                    {
                        switch (label)
                        {
                            case 1:
                                value1 = source[sourceIndex + curcik.emplcv(1)];
                                label = 8;
                                continue;
                            case 8:
                                outer = curcik.emplcv(79);
                                middle = curcik.emplcv(59);
                                label = 3;
                                continue;
                            case 3:
                                middle ^= curcik.emplcv(265);
                                label = 6;
                                continue;
                            case 6:
                                inner = curcik.emplcv(27);
                                label = 4;
                                continue;
                            case 4:
                                inner ^= curcik.emplcv(2248);
                                switch (inner)
                                {
                                    case 142:
                                        label = 7;
                                        continue;
                                    case 143:
                                        switch (middle)
                                        {
                                            case 139:
                                                label = 8;
                                                continue;
                                            case 140:
                                                label = 9;
                                                continue;
                                            case 141:
                                                label = 10;
                                                continue;
                                            case 142:
                                                label = 2;
                                                continue;
                                        }
                                        inner = 4;
                                        label = 4;
                                        continue;
                                    case 144:
                                        inner = curcik.emplcv(89);
                                        label = 4;
                                        continue;
                                    case 145:
                                        label = 3;
                                        continue;
                                }
                                label = 6;
                                continue;
                            case 7:
                                middle = curcik.emplcv(5);
                                inner = 27;
                                label = 4;
                                continue;
                            case 9:
                                middle = 9;
                                label = 3;
                                continue;
                            case 10:
                                switch (outer)
                                {
                                    case 142:
                                        value2 = source[sourceIndex + curcik.emplcv(3)];
                                        outer = 19;
                                        label = 2;
                                        continue;
                                    case 143:
                                        outer = curcik.emplcv(80);
                                        label = 2;
                                        continue;
                                    case 144:
                                        targetIndex += curcik.emplcv(1);
                                        outer = 18;
                                        label = 2;
                                        continue;
                                    case 145:
                                        // Counting down elements: reaching zero ends the row with
                                        // more false; otherwise the sequence continues to the step
                                        // that sets more to true.
                                        if ((remaining = remaining - curcik.emplcv(1)) == 0)
                                        {
                                            more = false;
                                            running = false;
                                            continue;
                                        }
                                        outer = 20;
                                        label = 2;
                                        continue;
                                    case 146:
                                        sourceIndex += curcik.emplcv(4);
                                        outer = 17;
                                        label = 2;
                                        continue;
                                    case 147:
                                        converter.qqofxa(out target[targetIndex], source[sourceIndex], value1, value2);
                                        outer = 16;
                                        label = 2;
                                        continue;
                                    case 148:
                                        // Ends this element's machine with more true, so the
                                        // do-while starts the next element and re-reads value1.
                                        more = true;
                                        running = false;
                                        continue;
                                    // An unmatched outer sends control back through the middle and
                                    // inner XOR steps before label 10 dispatches again.
                                    default:
                                        middle = 14;
                                        label = 3;
                                        continue;
                                }
                            case 2:
                                outer ^= curcik.emplcv(40);
                                label = 7;
                                continue;
                        }
                    }
                }
                while (more);
                // End of row: padding is skipped in the target, and sourceIndex moves by the
                // stride scaled once at the top of the method.
                targetIndex += padding;
                sourceIndex += sourceStep;
            }
            while ((rows = rows - curcik.emplcv(1)) != 0);
        }
    }
}

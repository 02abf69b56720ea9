/*
 * Turns sample bytes into int pixels for a decoder of type tmkwsz, writing rows into a
 * caller-supplied pixel array. Four of the five helpers call decoder.oylegj with an out slot in
 * pixels, one sample byte and two values read once per sample group. They differ in how many
 * output rows and columns each group covers. oylehk instead combines one byte from each of three
 * separate index streams through oylefl. Every helper walks a pixel index and a sample index
 * forward, adds a stride at each row or band end, and orders its steps with XOR-chained state
 * machines. All positions arrive by value, so the caller's indices never move.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class tmkwsz
    {
        /// <summary>
        /// Fills bands of four output rows from sample groups. pixelIndex and three derived indices
        /// address the four rows. Each group supplies one shared cb and cr plus a separate byte for
        /// each pixel it writes. A block path covers whole blocks when rows and width leave nothing
        /// under the cilcdv(5) masks. An edge path writes, column by column, only the positions
        /// that fit.
        /// </summary>
        private static void oylehf(tmkwsz decoder, int[] pixels, int pixelIndex, int rowStride, int columns, int unused, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
        {
            int row2Index = default(int), row3Index = default(int), blockStep = default(int), cr = default(int);
            // row1Index points one row below pixelIndex, at width plus rowStride further on.
            // row2Index and row3Index are later built the same way, each from the one before, so
            // they must be derived in that order.
            int row1Index = pixelIndex + width + rowStride;
            bool hasRemainder = false;
            // Each pass XORs setupState with a constant and subtracts 172 to pick a case. Each
            // case stores the value that will be XORed next, so the literal numbers assigned in
            // the cases are not the labels they lead to. The loop ends only through the rows test
            // or the case that sets hasRemainder. Any other value restarts from the initial state.
            int setupState = tmless.cilcdv(80);
            bool configuring = true;
            while (configuring)
            {
                setupState ^= tmless.cilcdv(1188);
                switch (setupState - 172)
                {
                    case 0:
                        // Reads row2Index, which is only assigned in the case built on row1Index.
                        // That case has to run first, or the fourth row would be placed from a
                        // zero index.
                        row3Index = row2Index + width + rowStride;
                        setupState = 9;
                        break;
                    case 1:
                        // Multiplication happens before the integer division, so no fraction is
                        // dropped before scaling. The result replaces the caller's stride for both
                        // paths below.
                        sampleStride = sampleStride * tmless.cilcdv(76) / tmless.cilcdv(1);
                        setupState = 8;
                        break;
                    case 2:
                        // blockStep is the jump added to every row index after a band. It is a
                        // cilcdv multiple of width plus a cilcdv multiple of rowStride.
                        blockStep = tmless.cilcdv(5) * width + tmless.cilcdv(1) * rowStride;
                        setupState = 10;
                        break;
                    case 3:
                        // A zero result of the rows mask stops setup with hasRemainder false,
                        // which allows the block path. Otherwise control moves on to another
                        // state, and hasRemainder becomes true only in the case that sets it.
                        if ((rows & tmless.cilcdv(5)) == 0)
                        {
                            hasRemainder = false;
                            configuring = false;
                        }
                        else
                        {
                            setupState = tmless.cilcdv(78);
                        }
                        break;
                    case 4:
                        row2Index = row1Index + width + rowStride;
                        setupState = 11;
                        break;
                    case 5:
                        setupState = 22;
                        break;
                    case 6:
                        hasRemainder = true;
                        configuring = false;
                        break;
                    default:
                        setupState = tmless.cilcdv(80);
                        break;
                }
            }
            // The block path needs both a rows mask without remainder and a zero width mask. If
            // either fails, control drops to the edge loop, which copes with any size one column
            // and one band at a time.
            if (!hasRemainder && (width & tmless.cilcdv(5)) == 0)
            {
                // Each pass of this loop covers one band of four rows. rows counts down by
                // cilcdv(1) per band until it falls below cilcdv(1).
                for (; rows >= tmless.cilcdv(1); rows -= tmless.cilcdv(1))
                {
                    // columns starts at width shifted right by cilcdv(4) and drops by cilcdv(2)
                    // per block. It is reset here for every band.
                    columns = width >> tmless.cilcdv(4);
                    bool nextBlock;
                    do
                    {
                        // cb is reread for every block. cr lives at method scope and is refreshed
                        // by one case of the block machine. Both go unchanged into each oylegj
                        // call of the block.
                        int cb = samples[sampleIndex + tmless.cilcdv(36)];
                        // The block machine writes sixteen pixels: four row indices times four
                        // column offsets (zero, cilcdv(2), cilcdv(4), cilcdv(5)), each from its
                        // own sample offset. It also moves all four row indices by cilcdv(1),
                        // moves sampleIndex by cilcdv(76) and tests columns. Execution order
                        // follows the XOR chain, not the order of cases in the source.
                        int blockState = tmlbjg.hmjdan(92);
                        nextBlock = false;
                        bool running = true;
                        while (running)
                        {
                            blockState ^= tmless.cilcdv(1209);
                            switch (blockState)
                            {
                                case -177:
                                    // The pixel is produced entirely by oylegj through the out
                                    // slot, from one sample byte and the block's cb and cr.
                                    decoder.oylegj(out pixels[row2Index + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(71)], cb, cr);
                                    blockState = -5;
                                    break;
                                case -176:
                                    pixelIndex += tmless.cilcdv(1);
                                    blockState = -3;
                                    break;
                                case -175:
                                    decoder.oylegj(out pixels[row3Index], samples[sampleIndex + tmless.cilcdv(72)], cb, cr);
                                    blockState = -2;
                                    break;
                                case -174:
                                    cr = samples[sampleIndex + tmless.cilcdv(75)];
                                    blockState = -11;
                                    break;
                                case -173:
                                    decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(4)], cb, cr);
                                    blockState = -10;
                                    break;
                                case -172:
                                    decoder.oylegj(out pixels[row3Index + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(73)], cb, cr);
                                    blockState = -52;
                                    break;
                                case -171:
                                    row2Index += tmless.cilcdv(1);
                                    blockState = -13;
                                    break;
                                case -170:
                                    decoder.oylegj(out pixels[row3Index + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(42)], cb, cr);
                                    blockState = tmleds.phajfu(105);
                                    break;
                                case -169:
                                    row1Index += tmless.cilcdv(1);
                                    blockState = -1;
                                    break;
                                case -168:
                                    decoder.oylegj(out pixels[row2Index], samples[sampleIndex + tmless.cilcdv(7)], cb, cr);
                                    blockState = -12;
                                    break;
                                case -167:
                                    row3Index += tmless.cilcdv(1);
                                    blockState = -49;
                                    break;
                                case -166:
                                    decoder.oylegj(out pixels[row2Index + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(16)], cb, cr);
                                    blockState = -27;
                                    break;
                                case -165:
                                    decoder.oylegj(out pixels[row1Index + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(34)], cb, cr);
                                    blockState = -14;
                                    break;
                                case -164:
                                    decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(5)], cb, cr);
                                    blockState = -54;
                                    break;
                                case -163:
                                    decoder.oylegj(out pixels[row1Index + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(3)], cb, cr);
                                    blockState = -50;
                                    break;
                                case -162:
                                    decoder.oylegj(out pixels[row2Index + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(32)], cb, cr);
                                    blockState = -16;
                                    break;
                                case -161:
                                    decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], cb, cr);
                                    blockState = -56;
                                    break;
                                case -160:
                                    decoder.oylegj(out pixels[row1Index], samples[sampleIndex + tmless.cilcdv(1)], cb, cr);
                                    blockState = -9;
                                    break;
                                case -159:
                                    // The block loop ends only when the decremented columns equals
                                    // zero exactly. The test is an equality, not less than or
                                    // equal, so any nonzero result carries on into further block
                                    // states.
                                    if ((columns = columns - tmless.cilcdv(2)) == 0)
                                    {
                                        running = false;
                                    }
                                    else
                                    {
                                        blockState = -51;
                                    }
                                    break;
                                case -158:
                                    decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(2)], cb, cr);
                                    blockState = -7;
                                    break;
                                case -157:
                                    blockState = -55;
                                    break;
                                case -156:
                                    decoder.oylegj(out pixels[row1Index + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(33)], cb, cr);
                                    blockState = -15;
                                    break;
                                case -155:
                                    sampleIndex += tmless.cilcdv(76);
                                    blockState = -53;
                                    break;
                                case -154:
                                    decoder.oylegj(out pixels[row3Index + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(74)], cb, cr);
                                    blockState = -4;
                                    break;
                                case -153:
                                    // Setting nextBlock restarts the do-while, so cb is reread
                                    // before any write of the next block.
                                    nextBlock = true;
                                    running = false;
                                    break;
                                default:
                                    blockState = tmlbjg.hmjdan(92);
                                    break;
                            }
                        }
                    }
                    while (nextBlock);
                    // pixelIndex gains blockStep here, and the other three row indices gain it in
                    // the machine below. All four therefore keep their spacing for the next band,
                    // while sampleIndex moves on by sampleStride.
                    pixelIndex += blockStep;
                    // Uses the same XOR scheme. This machine ends only through the case that
                    // clears advancing, and any unknown value restarts it.
                    int rowState = tmless.cilcdv(72);
                    bool advancing = true;
                    while (advancing)
                    {
                        rowState ^= tmless.cilcdv(1191);
                        switch (rowState)
                        {
                            case 170:
                                advancing = false;
                                break;
                            case 165:
                                row2Index += blockStep;
                                rowState = 3;
                                break;
                            case 166:
                                row3Index += blockStep;
                                rowState = tmless.cilcdv(4);
                                break;
                            case 167:
                                sampleIndex += sampleStride;
                                rowState = 15;
                                break;
                            case 168:
                                rowState = 13;
                                break;
                            case 169:
                                row1Index += blockStep;
                                rowState = 0;
                                break;
                            default:
                                rowState = tmless.cilcdv(72);
                                break;
                        }
                    }
                }
                // The block path returns here. The edge loop below runs only when setup or the
                // width mask found a remainder.
                return;
            }
            // For each band this loop walks one column step at a time. Each step writes up to four
            // column positions and four rows of one sample group, limited by how many columns and
            // rows remain.
            while (rows > tmless.cilcdv(0))
            {
                columns = width;
                while (columns > tmless.cilcdv(0))
                {
                    // Both shared values come from the same offsets the block path uses, so an
                    // edge group is laid out in samples exactly like a full block.
                    int edgeCb = samples[sampleIndex + tmless.cilcdv(36)];
                    int edgeCr = samples[sampleIndex + tmless.cilcdv(75)];
                    bool cascadeRow = tmless.cilcdv(0) != 0;
                    bool cascadeColumn = tmless.cilcdv(0) != 0;
                    // The column chain acts like a switch with fall-through. If columns is below
                    // cilcdv(2) or above cilcdv(5), it starts at offset cilcdv(5) and runs all
                    // four positions. If columns equals one of those values, it starts at the
                    // matching position and runs only the positions after it.
                    if (columns < tmless.cilcdv(2) || columns > tmless.cilcdv(5))
                    {
                        cascadeRow = tmless.cilcdv(0) != 0;
                        // Rows follow the same pattern inside each column position. A value out of
                        // range writes row3Index through pixelIndex, while a match starts at the
                        // matching row. For example, rows equal to cilcdv(2) writes only the
                        // pixelIndex row.
                        if (rows < tmless.cilcdv(2) || rows > tmless.cilcdv(5))
                        {
                            decoder.oylegj(out pixels[row3Index + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(42)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(5) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row2Index + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(71)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(4) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row1Index + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(34)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(2) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(5)], edgeCb, edgeCr);
                        }
                        cascadeColumn = tmless.cilcdv(2) != 0;
                    }
                    if (columns == tmless.cilcdv(5) | cascadeColumn)
                    {
                        cascadeRow = tmless.cilcdv(0) != 0;
                        // cascadeRow is cleared at the start of each column position, so the row
                        // cascade of one column never carries into the next.
                        if (rows < tmless.cilcdv(2) || rows > tmless.cilcdv(5))
                        {
                            decoder.oylegj(out pixels[row3Index + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(74)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(5) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row2Index + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(16)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(4) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row1Index + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(33)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(2) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(4)], edgeCb, edgeCr);
                        }
                        cascadeColumn = tmless.cilcdv(2) != 0;
                    }
                    // cascadeColumn is set again at the end of this block, so an exact match here
                    // also runs the last column position below.
                    if (columns == tmless.cilcdv(4) | cascadeColumn)
                    {
                        cascadeRow = tmless.cilcdv(0) != 0;
                        if (rows < tmless.cilcdv(2) || rows > tmless.cilcdv(5))
                        {
                            decoder.oylegj(out pixels[row3Index + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(73)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(5) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row2Index + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(32)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(4) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row1Index + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(3)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(2) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(2)], edgeCb, edgeCr);
                        }
                        cascadeColumn = tmless.cilcdv(2) != 0;
                    }
                    if (columns == tmless.cilcdv(2) | cascadeColumn)
                    {
                        cascadeRow = tmless.cilcdv(0) != 0;
                        if (rows < tmless.cilcdv(2) || rows > tmless.cilcdv(5))
                        {
                            decoder.oylegj(out pixels[row3Index], samples[sampleIndex + tmless.cilcdv(72)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(5) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row2Index], samples[sampleIndex + tmless.cilcdv(7)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(4) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[row1Index], samples[sampleIndex + tmless.cilcdv(1)], edgeCb, edgeCr);
                            cascadeRow = tmless.cilcdv(2) != 0;
                        }
                        if (rows == tmless.cilcdv(2) | cascadeRow)
                        {
                            decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], edgeCb, edgeCr);
                        }
                    }
                    // If columns has dropped below cilcdv(1), every index moves by columns itself
                    // and columns is set to cilcdv(0), which ends the column loop. Otherwise each
                    // index moves by cilcdv(1) and columns counts down by that much.
                    if (columns < tmless.cilcdv(1))
                    {
                        pixelIndex += columns;
                        row1Index += columns;
                        row2Index += columns;
                        row3Index += columns;
                        columns = tmless.cilcdv(0);
                    }
                    else
                    {
                        pixelIndex += tmless.cilcdv(1);
                        row1Index += tmless.cilcdv(1);
                        row2Index += tmless.cilcdv(1);
                        row3Index += tmless.cilcdv(1);
                        columns -= tmless.cilcdv(1);
                    }
                    // Every step uses up a full group of cilcdv(76) samples, the same as a block,
                    // whether or not every position in it was written.
                    sampleIndex += tmless.cilcdv(76);
                }
                // This check comes before the band advance, so the last band returns without
                // moving the indices. Earlier bands move every index by blockStep and sampleIndex
                // by sampleStride.
                if (rows <= tmless.cilcdv(1))
                {
                    return;
                }
                rows -= tmless.cilcdv(1);
                pixelIndex += blockStep;
                row1Index += blockStep;
                row2Index += blockStep;
                row3Index += blockStep;
                sampleIndex += sampleStride;
            }
        }

        /// <summary>
        /// Writes one output row per pass. Each block reads cb at cilcdv(1) and cr at cilcdv(3) of
        /// its group and writes four pixels at offsets zero, cilcdv(2), cilcdv(4) and cilcdv(5).
        /// Any remainder of width under the cilcdv(5) mask is then written by a shorter tail.
        /// </summary>
        private static void oylehh(tmkwsz decoder, int[] pixels, int pixelIndex, int rowStride, int columns, int unused, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
        {
            // These live at method scope, so a cr or tailCr read earlier stays in place until a
            // case overwrites it.
            int cr = default(int), tailCr = default(int), tailCount = default(int);
            // The body runs before rows is first tested. Each pass then subtracts cilcdv(2), and
            // the loop stops only when the result is exactly zero.
            do
            {
                columns = width >> tmless.cilcdv(4);
                bool nextBlock;
                do
                {
                    int cb = samples[sampleIndex + tmless.cilcdv(1)];
                    // Two states work together. flowState chooses between running a block step,
                    // stepping blockState by XOR, and restarting. blockState chooses the actual
                    // pixel, sample or index step. Block steps only run in the flowState case 0
                    // arm, and advance decides whether blockState is XORed afterward.
                    int blockState = tmleds.phajfu(106);
                    int flowState = 27;
                    nextBlock = false;
                    bool running = true;
                    bool advance;
                    while (running)
                    {
                        flowState ^= tmless.cilcdv(1218);
                        switch (flowState - 168)
                        {
                            case 0:
                                advance = true;
                                switch (blockState)
                                {
                                    case -172:
                                        decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], cb, cr);
                                        blockState = -21;
                                        break;
                                    case -171:
                                        decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(5)], samples[sampleIndex + tmless.cilcdv(5)], cb, cr);
                                        blockState = -25;
                                        break;
                                    case -170:
                                        decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(4)], cb, cr);
                                        blockState = -27;
                                        break;
                                    case -169:
                                        pixelIndex += tmless.cilcdv(1);
                                        blockState = -22;
                                        break;
                                    case -168:
                                        cr = samples[sampleIndex + tmless.cilcdv(3)];
                                        blockState = -28;
                                        break;
                                    case -167:
                                        blockState = -23;
                                        break;
                                    case -166:
                                        // One block uses up cilcdv(33) sample bytes, while
                                        // pixelIndex moves only cilcdv(1) per block in a separate
                                        // case.
                                        sampleIndex += tmless.cilcdv(33);
                                        blockState = tmkxwb.jnesgo(148);
                                        break;
                                    case -165:
                                        decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(2)], cb, cr);
                                        blockState = -26;
                                        break;
                                    case -164:
                                        // This is the same exact-zero stop as in the other block
                                        // loops. Clearing advance keeps blockState from being
                                        // stepped once the loop is told to stop.
                                        if ((columns = columns - tmless.cilcdv(2)) == 0)
                                        {
                                            running = false;
                                            advance = false;
                                        }
                                        else
                                        {
                                            blockState = -19;
                                        }
                                        break;
                                    case -163:
                                        // Setting nextBlock restarts the do-while, so cb is reread
                                        // for the next group and both states restart from their
                                        // initial values.
                                        nextBlock = true;
                                        running = false;
                                        advance = false;
                                        break;
                                    // An unknown blockState does not throw. It sends flowState to
                                    // a value that leads back into the XOR chain.
                                    default:
                                        flowState = 26;
                                        advance = false;
                                        break;
                                }
                                if (advance)
                                {
                                    blockState ^= tmless.cilcdv(1218);
                                    flowState = tmless.cilcdv(81);
                                }
                                break;
                            case 1:
                                flowState = tmless.cilcdv(82);
                                break;
                            case 2:
                                blockState = tmleds.phajfu(106);
                                flowState = 27;
                                break;
                            case 3:
                                blockState ^= tmless.cilcdv(1218);
                                flowState = tmless.cilcdv(81);
                                break;
                            default:
                                flowState = tmless.cilcdv(81);
                                break;
                        }
                    }
                }
                while (nextBlock);
                // The tail runs only when width leaves a remainder under the cilcdv(5) mask. It
                // uses up one sample group of cilcdv(33), the same as a full block.
                if ((width & tmless.cilcdv(5)) != 0)
                {
                    int tailCb = samples[sampleIndex + tmless.cilcdv(1)];
                    // This machine sets tailCount to the masked remainder and reads tailCr. If
                    // tailCount differs from cilcdv(5) at its check, it exits with writeFourth
                    // still false.
                    int tailState = tmkxwb.jnesgo(148);
                    bool writeFourth = false;
                    bool tailRunning = true;
                    while (tailRunning)
                    {
                        tailState ^= tmless.cilcdv(1217);
                        switch (tailState)
                        {
                            case -165:
                                tailCount = width & tmless.cilcdv(5);
                                tailState = -19;
                                break;
                            case -164:
                                if (tailCount != tmless.cilcdv(5))
                                {
                                    tailRunning = false;
                                }
                                else
                                {
                                    tailState = -18;
                                }
                                break;
                            case -163:
                                tailCr = samples[sampleIndex + tmless.cilcdv(3)];
                                tailState = tmldjr.ogkjrc(140);
                                break;
                            case -162:
                                tailState = -17;
                                break;
                            case -161:
                                writeFourth = true;
                                tailRunning = false;
                                break;
                            default:
                                tailState = tmkxwb.jnesgo(148);
                                break;
                        }
                    }
                    // The three writes cascade on tailCount. cilcdv(5) with writeFourth set writes
                    // offsets cilcdv(4), cilcdv(2) and zero. cilcdv(4) writes cilcdv(2) and zero.
                    // cilcdv(2) writes offset zero only.
                    if (writeFourth)
                    {
                        decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(4)], samples[sampleIndex + tmless.cilcdv(4)], tailCb, tailCr);
                    }
                    if (tailCount == tmless.cilcdv(5) || tailCount == tmless.cilcdv(4))
                    {
                        decoder.oylegj(out pixels[pixelIndex + tmless.cilcdv(2)], samples[sampleIndex + tmless.cilcdv(2)], tailCb, tailCr);
                    }
                    if (tailCount == tmless.cilcdv(5) || tailCount == tmless.cilcdv(4) || tailCount == tmless.cilcdv(2))
                    {
                        decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], tailCb, tailCr);
                    }
                    // pixelIndex moves by the remainder actually present rather than by a block
                    // step, and the sample index by a whole group.
                    pixelIndex += tailCount;
                    sampleIndex += tmless.cilcdv(33);
                }
                // rowStride is added after the row's last index step, and sampleStride after its
                // last sample group, before the rows test.
                pixelIndex += rowStride;
                sampleIndex += sampleStride;
            }
            while ((rows = rows - tmless.cilcdv(2)) != 0);
        }

        /// <summary>
        /// Writes one output row per pass, one pixel per step. Each step reads cb at cilcdv(2) and
        /// cr at cilcdv(4) of its group and writes pixels[pixelIndex] from samples[sampleIndex]. It
        /// then moves pixelIndex by cilcdv(2) and sampleIndex by cilcdv(5).
        /// </summary>
        private static void oylehi(tmkwsz decoder, int[] pixels, int pixelIndex, int rowStride, int columns, int unused, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
        {
            int cr = default(int);
            // The caller's stride is scaled once by cilcdv(5) before any row, and the scaled value
            // is added after every row.
            sampleStride = sampleStride * tmless.cilcdv(5);
            do
            {
                columns = width;
                bool nextPixel;
                do
                {
                    int cb = samples[sampleIndex + tmless.cilcdv(2)];
                    // Three layers pick each move. step chooses between stepping pixelState,
                    // stepping blockState and dispatching. dispatchState routes to the blockState
                    // switch, and blockState routes to the pixelState switch, which holds the real
                    // reads, writes and index moves. Unknown values in any layer are rerouted to a
                    // start value instead of throwing.
                    int pixelState = tmless.cilcdv(16);
                    int blockState = -50;
                    int dispatchState = 0;
                    int step = 1;
                    nextPixel = false;
                    bool running = true;
                    while (running)
                    {
                        switch (step)
                        {
                            case 0:
                                pixelState ^= tmless.cilcdv(1189);
                                blockState = tmlbjg.hmjdan(94);
                                dispatchState = -57;
                                step = 2;
                                break;
                            case 1:
                                blockState ^= tmless.cilcdv(1210);
                                dispatchState = tmlbjg.hmjdan(107);
                                step = 2;
                                break;
                            default:
                                dispatchState ^= tmless.cilcdv(1190);
                                switch (dispatchState)
                                {
                                    case -162:
                                        blockState = tmlbjg.hmjdan(94);
                                        dispatchState = -57;
                                        break;
                                    case -161:
                                        switch (blockState)
                                        {
                                            case -163:
                                                blockState = tmkxmh.wvujss.bhbmri(123);
                                                step = 1;
                                                break;
                                            case -162:
                                                pixelState = tmless.cilcdv(16);
                                                blockState = -50;
                                                step = 1;
                                                break;
                                            case -161:
                                                switch (pixelState)
                                                {
                                                    case 164:
                                                        pixelState = 7;
                                                        step = 0;
                                                        break;
                                                    case 165:
                                                        sampleIndex += tmless.cilcdv(5);
                                                        pixelState = 5;
                                                        step = 0;
                                                        break;
                                                    case 166:
                                                        // columns starts at the full width for this helper
                                                        // and drops by cilcdv(2) per pixel. The row ends
                                                        // only on an exact zero.
                                                        if ((columns = columns - tmless.cilcdv(2)) == 0)
                                                        {
                                                            running = false;
                                                        }
                                                        else
                                                        {
                                                            pixelState = 9;
                                                            step = 0;
                                                        }
                                                        break;
                                                    case 167:
                                                        pixelIndex += tmless.cilcdv(2);
                                                        pixelState = 6;
                                                        step = 0;
                                                        break;
                                                    case 168:
                                                        decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], cb, cr);
                                                        pixelState = tmless.cilcdv(1);
                                                        step = 0;
                                                        break;
                                                    case 169:
                                                        cr = samples[sampleIndex + tmless.cilcdv(4)];
                                                        pixelState = 11;
                                                        step = 0;
                                                        break;
                                                    case 170:
                                                        // Setting nextPixel restarts the do-while. That
                                                        // rereads cb and resets all four state variables to
                                                        // their start values for the next pixel.
                                                        nextPixel = true;
                                                        running = false;
                                                        break;
                                                    default:
                                                        blockState = -16;
                                                        step = 1;
                                                        break;
                                                }
                                                break;
                                            case -160:
                                                step = 0;
                                                break;
                                            default:
                                                dispatchState = -8;
                                                break;
                                        }
                                        break;
                                    case -160:
                                        dispatchState = tmlbjg.hmjdan(91);
                                        break;
                                    case -159:
                                        step = 1;
                                        break;
                                    default:
                                        dispatchState = tmlbjg.hmjdan(107);
                                        break;
                                }
                                break;
                        }
                    }
                }
                while (nextPixel);
                // After each row, pixelIndex gains rowStride and sampleIndex the scaled stride.
                // The do-while then subtracts cilcdv(2) from rows and stops on exactly zero.
                pixelIndex += rowStride;
                sampleIndex += sampleStride;
            }
            while ((rows = rows - tmless.cilcdv(2)) != 0);
        }

        /// <summary>
        /// Writes two output rows per band from one stream of sample groups. Each group gives cb at
        /// cilcdv(4), cr at cilcdv(5), the byte at offset zero for the upper row and the byte at
        /// cilcdv(2) for the lower row. Bands run while rows is at least cilcdv(4). A leftover of
        /// exactly cilcdv(2) gets a final upper-row-only pass.
        /// </summary>
        private static void oylehj(tmkwsz decoder, int[] pixels, int pixelIndex, int rowStride, int columns, int unused, int width, int rows, byte[] samples, int sampleIndex, int sampleStride)
        {
            int cr = default(int), lastCr = default(int);
            // Division happens before multiplication, so any remainder of sampleStride divided by
            // cilcdv(4) is dropped before scaling.
            sampleStride = sampleStride / tmless.cilcdv(4) * tmless.cilcdv(1);
            // lowerIndex starts width plus rowStride past pixelIndex and moves in step with it,
            // cilcdv(2) per pair.
            int lowerIndex = pixelIndex + width + rowStride;
            while (rows >= tmless.cilcdv(4))
            {
                columns = width;
                bool nextPair;
                do
                {
                    int cb = samples[sampleIndex + tmless.cilcdv(4)];
                    // Each pass XORs pairState with a constant and switches on the result. The
                    // literal numbers stored in the cases are therefore inputs to the next XOR,
                    // not case labels.
                    int pairState = tmless.cilcdv(73);
                    nextPair = false;
                    bool running = true;
                    while (running)
                    {
                        pairState ^= tmless.cilcdv(1205);
                        switch (pairState)
                        {
                            case 164:
                                sampleIndex += tmless.cilcdv(1);
                                pairState = 3;
                                break;
                            case 165:
                                pixelIndex += tmless.cilcdv(2);
                                pairState = 15;
                                break;
                            case 166:
                                decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], cb, cr);
                                pairState = 14;
                                break;
                            case 167:
                                if ((columns = columns - tmless.cilcdv(2)) == 0)
                                {
                                    running = false;
                                }
                                else
                                {
                                    pairState = tmless.cilcdv(7);
                                }
                                break;
                            case 168:
                                pairState = 12;
                                break;
                            case 169:
                                cr = samples[sampleIndex + tmless.cilcdv(5)];
                                pairState = 2;
                                break;
                            case 170:
                                decoder.oylegj(out pixels[lowerIndex], samples[sampleIndex + tmless.cilcdv(2)], cb, cr);
                                pairState = 1;
                                break;
                            case 171:
                                lowerIndex += tmless.cilcdv(2);
                                pairState = 0;
                                break;
                            case 172:
                                nextPair = true;
                                running = false;
                                break;
                            default:
                                pairState = tmless.cilcdv(73);
                                break;
                        }
                    }
                }
                while (nextPair);
                // Both indices jump by the same amount, rowStride times cilcdv(4) plus width. This
                // keeps lowerIndex at its fixed distance below pixelIndex for the next band.
                pixelIndex += rowStride * tmless.cilcdv(4) + width;
                int rowState = tmless.cilcdv(71);
                bool advancing = true;
                while (advancing)
                {
                    rowState ^= tmless.cilcdv(1205);
                    switch (rowState)
                    {
                        case 174:
                            sampleIndex += sampleStride;
                            rowState = 21;
                            break;
                        case 175:
                            lowerIndex += rowStride * tmless.cilcdv(4) + width;
                            rowState = tmless.cilcdv(16);
                            break;
                        case 176:
                            rowState = 20;
                            break;
                        case 177:
                            advancing = false;
                            break;
                        default:
                            rowState = tmless.cilcdv(71);
                            break;
                    }
                }
                // rows counts down by cilcdv(4) per band, and the while test stops the bands once
                // fewer than cilcdv(4) remain.
                rows -= tmless.cilcdv(4);
            }
            // Only a leftover equal to cilcdv(2) gets the single-row pass. Any other leftover
            // returns with those rows unwritten.
            if (rows != tmless.cilcdv(2))
            {
                return;
            }
            columns = width;
            bool nextPixel;
            do
            {
                // The last row uses its own lastCb and lastCr from the same offsets as the band
                // loop. It writes only through pixelIndex, and lowerIndex is no longer touched.
                int lastCb = samples[sampleIndex + tmless.cilcdv(4)];
                int pixelState = tmless.cilcdv(32);
                nextPixel = false;
                bool running = true;
                while (running)
                {
                    pixelState ^= tmless.cilcdv(1189);
                    switch (pixelState)
                    {
                        case 166:
                            decoder.oylegj(out pixels[pixelIndex], samples[sampleIndex], lastCb, lastCr);
                            pixelState = 4;
                            break;
                        case 167:
                            pixelIndex += tmless.cilcdv(2);
                            pixelState = 11;
                            break;
                        case 168:
                            sampleIndex += tmless.cilcdv(1);
                            pixelState = 8;
                            break;
                        case 169:
                            pixelState = 10;
                            break;
                        case 170:
                            lastCr = samples[sampleIndex + tmless.cilcdv(5)];
                            pixelState = 5;
                            break;
                        case 171:
                            // The test is written the other way round here: nonzero continues, and
                            // zero ends the row. The stopping rule is the same exact zero used
                            // elsewhere.
                            if ((columns = columns - tmless.cilcdv(2)) != 0)
                            {
                                pixelState = 15;
                            }
                            else
                            {
                                running = false;
                            }
                            break;
                        case 172:
                            nextPixel = true;
                            running = false;
                            break;
                        default:
                            pixelState = tmless.cilcdv(32);
                            break;
                    }
                }
            }
            while (nextPixel);
        }

        /// <summary>
        /// Builds each pixel directly with oylefl from one byte in each of three separate sample
        /// streams, so no oylegj call and no shared cb or cr is involved. Each row is written in
        /// chunks of cilcdv(7) columns and then a shorter tail. All four indices move by cilcdv(2)
        /// per pixel.
        /// </summary>
        private static void oylehk(tmkwsz decoder, int[] pixels, int pixelIndex, int rowStride, int unusedCount, int unusedMode, int width, int rows, byte[] samples, int firstIndex, int secondIndex, int thirdIndex, int unusedStride, int componentPadding)
        {
            while (true)
            {
                // rows is decremented before the test, but the test reads the old value. The loop
                // therefore keeps going while the count before this pass is above cilcdv(0).
                int remaining = rows;
                rows = remaining - tmless.cilcdv(2);
                if (!(remaining > tmless.cilcdv(0)))
                {
                    return;
                }
                int blockColumns = width;
                // Full chunks are taken while at least cilcdv(7) columns remain. Each chunk counts
                // column up from cilcdv(0) by cilcdv(2) until it reaches cilcdv(7).
                while (blockColumns >= tmless.cilcdv(7))
                {
                    int column = tmless.cilcdv(0);
                    while (column < tmless.cilcdv(7))
                    {
                        // oylefl gets the bytes at the current positions of the three streams, and
                        // its int result is stored into pixels as is.
                        pixels[pixelIndex] = oylefl(samples[firstIndex], samples[secondIndex], samples[thirdIndex]);
                        // This machine moves thirdIndex, firstIndex, secondIndex and pixelIndex
                        // each by cilcdv(2) before bumping column. Every stream thus stays aligned
                        // with the next pixel to write.
                        int stepState = tmless.cilcdv(0);
                        bool stepDone = false;
                        while (!stepDone)
                        {
                            stepState ^= tmless.cilcdv(1205);
                            switch (stepState - 161)
                            {
                                case 0:
                                    thirdIndex = thirdIndex + tmless.cilcdv(2);
                                    stepState = tmless.cilcdv(4);
                                    break;
                                case 1:
                                    firstIndex += tmless.cilcdv(2);
                                    stepState = 7;
                                    break;
                                case 2:
                                    secondIndex += tmless.cilcdv(2);
                                    stepState = 5;
                                    break;
                                case 3:
                                    pixelIndex += tmless.cilcdv(2);
                                    stepState = 6;
                                    break;
                                case 4:
                                    stepState = 1;
                                    break;
                                case 5:
                                    column += tmless.cilcdv(2);
                                    stepDone = true;
                                    break;
                                default:
                                    stepState = tmless.cilcdv(0);
                                    break;
                            }
                        }
                    }
                    blockColumns -= tmless.cilcdv(7);
                }
                // The tail runs only for a leftover above cilcdv(0) and at most cilcdv(34). It
                // counts left down by cilcdv(2) per pixel, and a leftover outside that range
                // writes nothing.
                if (blockColumns > tmless.cilcdv(0) && blockColumns <= tmless.cilcdv(34) && blockColumns > tmless.cilcdv(0))
                {
                    for (int left = blockColumns; left > tmless.cilcdv(0); left -= tmless.cilcdv(2))
                    {
                        pixels[pixelIndex] = oylefl(samples[firstIndex], samples[secondIndex], samples[thirdIndex]);
                        // Performs the same four index moves as the chunk loop, ordered by the
                        // tailState XOR chain, so the tail keeps the streams aligned as well.
                        int tailState = tmless.cilcdv(1);
                        bool tailDone = false;
                        while (!tailDone)
                        {
                            tailState ^= tmless.cilcdv(1215);
                            switch (tailState)
                            {
                                case 180:
                                    tailDone = true;
                                    break;
                                case 175:
                                    pixelIndex += tmless.cilcdv(2);
                                    tailState = 25;
                                    break;
                                case 176:
                                    thirdIndex += tmless.cilcdv(2);
                                    tailState = 31;
                                    break;
                                case 177:
                                    tailState = tmless.cilcdv(83);
                                    break;
                                case 178:
                                    firstIndex += tmless.cilcdv(2);
                                    tailState = 24;
                                    break;
                                case 179:
                                    secondIndex += tmless.cilcdv(2);
                                    tailState = 27;
                                    break;
                                default:
                                    tailState = tmless.cilcdv(1);
                                    break;
                            }
                        }
                    }
                }
                // componentPadding is added to each of the three sample streams once per row, and
                // rowStride to pixelIndex. Each stream can thus skip bytes at a row end separately
                // from the pixel row gap.
                firstIndex += componentPadding;
                int rowState = tmless.cilcdv(79);
                bool rowDone = false;
                while (!rowDone)
                {
                    rowState ^= tmless.cilcdv(1190);
                    switch (rowState)
                    {
                        case 176:
                            secondIndex += componentPadding;
                            rowState = 20;
                            break;
                        case 177:
                            rowState = tmless.cilcdv(80);
                            break;
                        case 178:
                            thirdIndex += componentPadding;
                            rowState = 21;
                            break;
                        case 179:
                            pixelIndex += rowStride;
                            rowDone = true;
                            break;
                        default:
                            rowState = tmless.cilcdv(79);
                            break;
                    }
                }
            }
        }
    }
}

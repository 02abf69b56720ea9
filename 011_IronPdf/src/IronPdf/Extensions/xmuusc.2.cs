/*
 * Converts runs of byte samples from buffer into int entries of raster, row by row, with one
 * static routine per sample layout. ugsvxi reads several samples per pixel, derives three channel
 * values with a complement-and-multiply formula and packs them through ugsvvs. The other five read
 * one sample per raster entry plus a cb and a cr sample shared by a block of entries, and hand
 * each triple to the image's ugsvwq. They differ in how many entries share one cb/cr pair and in
 * whether a block spans one raster row or two, reaching the second through a nextRow index one row
 * ahead. Each routine moves its own copies of rasterOffset and offset, skips a row gap derived
 * from rasterShift and bufferShift (which all but ugsvxo rescale first), and keeps no state
 * between calls.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class xmuusc
    {
        /// <summary>
        /// Converts height rows of width pixels into one packed raster entry each, taking
        /// image.vmihme bytes from buffer per pixel. The sample at offset + dmgoao(4) is subtracted
        /// from dmgoao(26), and that complement scales the complements of the samples at offset,
        /// offset + dmgoao(1) and offset + dmgoao(3), each divided back by dmgoao(26). ugsvvs packs
        /// the three results. Pixels are taken in full groups of dmgoao(5), then as a tail of
        /// whatever is left.
        /// </summary>
        private static void ugsvxi(xmuusc image, int[] raster, int rasterOffset, int rasterShift, int x, int y, int width, int height, byte[] buffer, int offset, int bufferShift)
        {
            short samplesPerPixel = image.vmihme;
            int step = samplesPerPixel;
            // Scaling by step puts the row-end skip in the same unit as the per-pixel advance
            // offset += step, which is what the step-sized reads below expect.
            bufferShift *= step;
            while (true)
            {
                int rowsLeft = height;
                // The test reads rowsLeft, the value before the decrement. The row about to be
                // converted is therefore counted before the check, and the method returns once
                // that pre-decrement count is at or below dmgoao(0).
                height = rowsLeft - xmuzqi.dmgoao(1);
                if (rowsLeft <= xmuzqi.dmgoao(0))
                {
                    return;
                }
                int remaining = width;
                // remaining starts at the full width and drops by dmgoao(5) per group. The loop
                // stops once fewer than dmgoao(5) pixels are left and hands the rest to the tail
                // below.
                for (; remaining >= xmuzqi.dmgoao(5); remaining -= xmuzqi.dmgoao(5))
                {
                    for (int pixel = xmuzqi.dmgoao(0); pixel < xmuzqi.dmgoao(5); pixel += xmuzqi.dmgoao(1))
                    {
                        // All three channel values are computed from buffer before the dispatch
                        // loop runs, so the offset += step inside it cannot change which bytes
                        // this pixel uses. The products are formed in int and only the divided
                        // result is narrowed to short.
                        short inverseBlack = (short)(xmuzqi.dmgoao(26) - buffer[offset + xmuzqi.dmgoao(4)]);
                        short red = (short)(inverseBlack * (xmuzqi.dmgoao(26) - buffer[offset]) / xmuzqi.dmgoao(26));
                        short green = (short)(inverseBlack * (xmuzqi.dmgoao(26) - buffer[offset + xmuzqi.dmgoao(1)]) / xmuzqi.dmgoao(26));
                        short blue = (short)(inverseBlack * (xmuzqi.dmgoao(26) - buffer[offset + xmuzqi.dmgoao(3)]) / xmuzqi.dmgoao(26));
                        // Two-level dispatch. dispatch is XORed with dmgoao(216) each turn, and
                        // only its case 1 acts on state; case 3 XORs state, and the other cases
                        // reset or reroute dispatch. Among the state cases, 138 stores the pixel,
                        // 139 advances offset by step, 137 advances rasterOffset and 140 ends the
                        // pixel. After 136 to 139, state is XORed with dmgoao(220) to pick the
                        // next case.
                        int state = xmuzqi.dmgoao(89);
                        int dispatch = -28;
                        bool pixelDone = false;
                        while (!pixelDone)
                        {
                            dispatch ^= xmuzqi.dmgoao(216);
                            switch (dispatch + 141)
                            {
                                case 0:
                                    state = xmuzqi.dmgoao(89);
                                    dispatch = -28;
                                    break;
                                case 1:
                                    switch (state)
                                    {
                                        case 136:
                                            state = 27;
                                            break;
                                        case 137:
                                            rasterOffset += xmuzqi.dmgoao(1);
                                            state = xmuzqi.dmgoao(88);
                                            break;
                                        case 138:
                                            raster[rasterOffset] = ugsvvs(red, green, blue);
                                            state = 26;
                                            break;
                                        case 139:
                                            offset += step;
                                            state = 31;
                                            break;
                                        case 140:
                                            pixelDone = true;
                                            // continue re-tests pixelDone, which is now true, so
                                            // the loop exits without running the state XOR below.
                                            continue;
                                        default:
                                            dispatch = -31;
                                            continue;
                                    }
                                    state ^= xmuzqi.dmgoao(220);
                                    dispatch = xmuuit.haljcl(91);
                                    break;
                                case 2:
                                    dispatch = xmuwmn.wocmor(119);
                                    break;
                                case 3:
                                    state ^= xmuzqi.dmgoao(220);
                                    dispatch = xmuuit.haljcl(91);
                                    break;
                                default:
                                    dispatch = xmuuit.haljcl(91);
                                    break;
                            }
                        }
                    }
                }
                // The tail runs only for a positive remainder no larger than dmgoao(33). It
                // applies the same formula as the grouped loop to each leftover pixel.
                if (remaining > xmuzqi.dmgoao(0) && remaining <= xmuzqi.dmgoao(33) && remaining > xmuzqi.dmgoao(0))
                {
                    // left counts down the leftover pixels, and each one goes through its own
                    // short dispatch.
                    for (int left = remaining; left > xmuzqi.dmgoao(0); left -= xmuzqi.dmgoao(1))
                    {
                        short inverseBlack = (short)(xmuzqi.dmgoao(26) - buffer[offset + xmuzqi.dmgoao(4)]);
                        short red = (short)(inverseBlack * (xmuzqi.dmgoao(26) - buffer[offset]) / xmuzqi.dmgoao(26));
                        short green = (short)(inverseBlack * (xmuzqi.dmgoao(26) - buffer[offset + xmuzqi.dmgoao(1)]) / xmuzqi.dmgoao(26));
                        short blue = (short)(inverseBlack * (xmuzqi.dmgoao(26) - buffer[offset + xmuzqi.dmgoao(3)]) / xmuzqi.dmgoao(26));
                        // tailState is XORed with dmgoao(291) each turn. Case -148 stores the
                        // pixel, -151 advances offset by step, -150 advances rasterOffset and -147
                        // ends this pixel; any other value restarts from xmuwmn.wocmor(119).
                        int tailState = xmuwmn.wocmor(119);
                        bool finished = false;
                        while (!finished)
                        {
                            tailState ^= xmuzqi.dmgoao(291);
                            switch (tailState)
                            {
                                case -151:
                                    offset += step;
                                    tailState = xmuuit.haljcl(91);
                                    break;
                                case -150:
                                    rasterOffset += xmuzqi.dmgoao(1);
                                    tailState = -30;
                                    break;
                                case -149:
                                    tailState = -32;
                                    break;
                                case -148:
                                    raster[rasterOffset] = ugsvvs(red, green, blue);
                                    tailState = -31;
                                    break;
                                case -147:
                                    finished = true;
                                    break;
                                default:
                                    tailState = xmuwmn.wocmor(119);
                                    break;
                            }
                        }
                    }
                }
                // At the end of a row both positions skip their gap: rasterShift entries in raster
                // and the step-scaled bufferShift in buffer.
                rasterOffset += rasterShift;
                offset += bufferShift;
            }
        }

        /// <summary>
        /// Converts blocks that write two entries on each of two raster rows. Every entry in a
        /// block shares the cb and cr read at offset + dmgoao(14) and offset + dmgoao(27). Each
        /// entry takes its own sample: offset and offset + dmgoao(1) for the upper row, dmgoao(3)
        /// and dmgoao(4) for the lower. Each block consumes dmgoao(2) bytes. A leftover column and
        /// a final single row are handled after the main loops with fewer ugsvwq calls.
        /// </summary>
        private static void ugsvxk(xmuusc image, int[] raster, int rasterOffset, int rasterShift, int x, int y, int width, int height, byte[] buffer, int offset, int bufferShift)
        {
            int cr = default(int);
            int crSingle = default(int);
            int crLast = default(int);
            // The integer division by dmgoao(3) happens before the multiply by dmgoao(2), so any
            // remainder of that division is dropped from the row skip.
            bufferShift = bufferShift / xmuzqi.dmgoao(3) * xmuzqi.dmgoao(2);
            // nextRow points one raster row below rasterOffset: a full width plus the rasterShift
            // gap further on. Each block writes its lower-row entries through it.
            int nextRow = rasterOffset + width + rasterShift;
            // Rows are taken dmgoao(3) at a time, matching the two row indices. Afterwards height
            // keeps the leftover row count for the single-row pass.
            for (; height >= xmuzqi.dmgoao(3); height -= xmuzqi.dmgoao(3))
            {
                // x is reused as the column counter. When the block loop ends it holds the columns
                // not covered by full blocks, and the leftover-column check below reads it.
                for (x = width; x >= xmuzqi.dmgoao(3); x -= xmuzqi.dmgoao(3))
                {
                    // cb is read before the dispatch loop, and cr is read by case 4 inside it. The
                    // other cases write the four entries, move offset by dmgoao(2) and both raster
                    // indices by dmgoao(3), and case 9 ends the block. Each case names a dispatch
                    // value that the XOR with dmgoao(249) maps to the next case.
                    int cb = buffer[offset + xmuzqi.dmgoao(14)];
                    int dispatch = xmuuit.haljcl(81);
                    bool blockDone = false;
                    while (!blockDone)
                    {
                        dispatch ^= xmuzqi.dmgoao(249);
                        switch (dispatch + 149)
                        {
                            case 0:
                                image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(4)], cb, cr);
                                dispatch = -5;
                                break;
                            case 1:
                                nextRow += xmuzqi.dmgoao(3);
                                dispatch = -8;
                                break;
                            case 2:
                                offset += xmuzqi.dmgoao(2);
                                dispatch = -31;
                                break;
                            case 3:
                                rasterOffset += xmuzqi.dmgoao(3);
                                dispatch = -7;
                                break;
                            case 4:
                                cr = buffer[offset + xmuzqi.dmgoao(27)];
                                dispatch = -27;
                                break;
                            case 5:
                                image.ugsvwq(out raster[rasterOffset], buffer[offset], cb, cr);
                                dispatch = -28;
                                break;
                            case 6:
                                image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cb, cr);
                                dispatch = -25;
                                break;
                            case 7:
                                image.ugsvwq(out raster[nextRow], buffer[offset + xmuzqi.dmgoao(3)], cb, cr);
                                dispatch = -2;
                                break;
                            case 8:
                                dispatch = -26;
                                break;
                            case 9:
                                blockDone = true;
                                break;
                            default:
                                dispatch = xmuuit.haljcl(81);
                                break;
                        }
                    }
                }
                // A leftover column is converted only when the block loop leaves exactly dmgoao(1)
                // in x. It gets one upper and one lower entry sharing cbSingle and crSingle.
                if (x == xmuzqi.dmgoao(1))
                {
                    int cbSingle = buffer[offset + xmuzqi.dmgoao(14)];
                    int state = xmuzqi.dmgoao(5);
                    bool columnDone = false;
                    while (!columnDone)
                    {
                        // state is XORed with dmgoao(217) each turn. Case 153 reads crSingle, 151
                        // and 150 write the upper and lower entries, 154 and 155 step rasterOffset
                        // and nextRow by dmgoao(1), and 156 ends the column.
                        state ^= xmuzqi.dmgoao(217);
                        switch (state)
                        {
                            case 150:
                                image.ugsvwq(out raster[nextRow], buffer[offset + xmuzqi.dmgoao(3)], cbSingle, crSingle);
                                state = 11;
                                break;
                            case 151:
                                image.ugsvwq(out raster[rasterOffset], buffer[offset], cbSingle, crSingle);
                                state = 7;
                                break;
                            case 152:
                                state = 9;
                                break;
                            case 153:
                                crSingle = buffer[offset + xmuzqi.dmgoao(27)];
                                state = 6;
                                break;
                            case 154:
                                rasterOffset += xmuzqi.dmgoao(1);
                                state = 10;
                                break;
                            case 155:
                                nextRow += xmuzqi.dmgoao(1);
                                state = 13;
                                break;
                            case 156:
                                columnDone = true;
                                break;
                            default:
                                state = xmuzqi.dmgoao(5);
                                break;
                        }
                    }
                    // The lone column consumes as many buffer bytes as a full block, so offset
                    // moves the same amount either way.
                    offset += xmuzqi.dmgoao(2);
                }
                // The jump adds one more width to pass the row nextRow has just filled, plus
                // rasterShift scaled by the row-group size. nextRow moves by the same amount, so
                // it stays one row below.
                rasterOffset += rasterShift * xmuzqi.dmgoao(3) + width;
                nextRow += rasterShift * xmuzqi.dmgoao(3) + width;
                offset += bufferShift;
            }
            // Only a leftover of exactly dmgoao(1) rows gets the single-row pass below; any other
            // leftover ends the call here.
            if (height != xmuzqi.dmgoao(1))
            {
                return;
            }
            // The single-row pass keeps the block layout. cb and cr come from the same offsets and
            // each block consumes dmgoao(2) bytes, but only the upper-row samples at offset and
            // offset + dmgoao(1) are written.
            for (x = width; x >= xmuzqi.dmgoao(3); x -= xmuzqi.dmgoao(3))
            {
                int cbLast = buffer[offset + xmuzqi.dmgoao(14)];
                int state = xmuuit.haljcl(94);
                bool blockDone = false;
                while (!blockDone)
                {
                    // Case -142 reads crLast, -144 and -147 write the two entries, -146 and -148
                    // advance the raster indices by dmgoao(3), -145 advances offset by dmgoao(2)
                    // and -141 ends the block.
                    state ^= xmuzqi.dmgoao(254);
                    switch (state)
                    {
                        case -141:
                            blockDone = true;
                            break;
                        case -148:
                            nextRow += xmuzqi.dmgoao(3);
                            state = -7;
                            break;
                        case -147:
                            image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cbLast, crLast);
                            state = -8;
                            break;
                        case -146:
                            rasterOffset += xmuzqi.dmgoao(3);
                            state = -6;
                            break;
                        case -145:
                            offset += xmuzqi.dmgoao(2);
                            state = -27;
                            break;
                        case -144:
                            image.ugsvwq(out raster[rasterOffset], buffer[offset], cbLast, crLast);
                            state = -5;
                            break;
                        case -143:
                            state = -25;
                            break;
                        case -142:
                            crLast = buffer[offset + xmuzqi.dmgoao(27)];
                            state = xmuuit.haljcl(91);
                            break;
                        default:
                            state = xmuuit.haljcl(94);
                            break;
                    }
                }
            }
            // A final leftover column gets a single entry, with cb and cr read directly instead of
            // through a dispatch loop.
            if (x == xmuzqi.dmgoao(1))
            {
                int cbEnd = buffer[offset + xmuzqi.dmgoao(14)];
                int crEnd = buffer[offset + xmuzqi.dmgoao(27)];
                image.ugsvwq(out raster[rasterOffset], buffer[offset], cbEnd, crEnd);
            }
        }

        /// <summary>
        /// Converts each row in pairs of raster entries that share one cb, read at offset +
        /// dmgoao(3), and one cr, read at offset + dmgoao(4). The two entries take their own
        /// samples from offset and offset + dmgoao(1). Each pair advances rasterOffset by dmgoao(3)
        /// and offset by dmgoao(14). An odd last column gets a single entry.
        /// </summary>
        private static void ugsvxl(xmuusc image, int[] raster, int rasterOffset, int rasterShift, int x, int y, int width, int height, byte[] buffer, int offset, int bufferShift)
        {
            int cr = default(int);
            int crSingle = default(int);
            // The multiply by dmgoao(14) comes before the division by dmgoao(3), so only the final
            // product is truncated.
            bufferShift = bufferShift * xmuzqi.dmgoao(14) / xmuzqi.dmgoao(3);
            // The do-while converts a row before any test. height is decremented in the while
            // condition, and the loop stops when it reaches zero.
            do
            {
                // Pairs per row come from halving the width. A width of one gives zero pairs, and
                // the pair count is tested before the pair body runs, so no pair is converted.
                x = width >> xmuzqi.dmgoao(1);
                bool morePairs = x > 0;
                // morePairs is cleared at the top of each pass and set again only by state 145.
                // Each new pass therefore re-reads cb from the offset the previous pass left.
                while (morePairs)
                {
                    int cb = buffer[offset + xmuzqi.dmgoao(3)];
                    int state = xmuzqi.dmgoao(65);
                    int dispatch = -3;
                    bool pairDone = false;
                    morePairs = false;
                    // dispatch is XORed with dmgoao(254) each turn, and only -151 falls through to
                    // the state switch. -149 first XORs state with dmgoao(235); the other values
                    // reroute dispatch.
                    while (!pairDone)
                    {
                        dispatch ^= xmuzqi.dmgoao(254);
                        switch (dispatch)
                        {
                            case -152:
                                dispatch = -2;
                                continue;
                            case -150:
                                state = xmuzqi.dmgoao(65);
                                dispatch = -3;
                                continue;
                            case -149:
                                state ^= xmuzqi.dmgoao(235);
                                dispatch = xmuuit.haljcl(95);
                                continue;
                            case -151:
                                break;
                            default:
                                dispatch = xmuuit.haljcl(95);
                                continue;
                        }
                        switch (state)
                        {
                            case 138:
                                cr = buffer[offset + xmuzqi.dmgoao(4)];
                                state = 27;
                                break;
                            case 139:
                                rasterOffset += xmuzqi.dmgoao(3);
                                state = 4;
                                break;
                            case 140:
                                state = 24;
                                break;
                            case 141:
                                image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cb, cr);
                                state = 31;
                                break;
                            case 142:
                                // x counts the pairs left in this row. At zero, the pass ends with
                                // morePairs still false, which stops the row's pair loop.
                                x -= xmuzqi.dmgoao(1);
                                if (x == 0)
                                {
                                    pairDone = true;
                                    continue;
                                }
                                state = 5;
                                break;
                            case 143:
                                image.ugsvwq(out raster[rasterOffset], buffer[offset], cb, cr);
                                state = 25;
                                break;
                            case 144:
                                offset += xmuzqi.dmgoao(14);
                                state = xmuzqi.dmgoao(90);
                                break;
                            case 145:
                                morePairs = true;
                                pairDone = true;
                                continue;
                            default:
                                dispatch = -4;
                                continue;
                        }
                        state ^= xmuzqi.dmgoao(235);
                        dispatch = xmuuit.haljcl(95);
                    }
                }
                // An odd width leaves one column after the pairs. Its single entry shares cbSingle
                // and crSingle.
                if ((width & xmuzqi.dmgoao(1)) != 0)
                {
                    int cbSingle = buffer[offset + xmuzqi.dmgoao(3)];
                    int state = xmuzqi.dmgoao(5);
                    bool columnDone = false;
                    while (!columnDone)
                    {
                        // state is XORed with dmgoao(243) each turn. Case 145 reads crSingle, 146
                        // writes the entry, 147 steps rasterOffset by dmgoao(1) and 148 ends the
                        // column.
                        state ^= xmuzqi.dmgoao(243);
                        switch (state)
                        {
                            case 144:
                                state = 9;
                                break;
                            case 145:
                                crSingle = buffer[offset + xmuzqi.dmgoao(4)];
                                state = 11;
                                break;
                            case 146:
                                image.ugsvwq(out raster[rasterOffset], buffer[offset], cbSingle, crSingle);
                                state = 10;
                                break;
                            case 147:
                                rasterOffset += xmuzqi.dmgoao(1);
                                state = xmuzqi.dmgoao(79);
                                break;
                            case 148:
                                columnDone = true;
                                break;
                            default:
                                state = xmuzqi.dmgoao(5);
                                break;
                        }
                    }
                    // The lone column moves offset by the same dmgoao(14) bytes as a full pair.
                    offset += xmuzqi.dmgoao(14);
                }
                rasterOffset += rasterShift;
                offset += bufferShift;
            }
            while ((height = height - xmuzqi.dmgoao(1)) != 0);
        }

        /// <summary>
        /// Converts blocks that write four entries on each of two raster rows, at rasterOffset and
        /// nextRow. All eight share one cb at offset + dmgoao(5) and one cr at offset + dmgoao(32),
        /// and each block consumes dmgoao(15) bytes. A fast path covers sizes where both width and
        /// height have no dmgoao(4) bits set. Otherwise a general path trims blocks at the right
        /// edge and on a final single row.
        /// </summary>
        private static void ugsvxn(xmuusc image, int[] raster, int rasterOffset, int rasterShift, int x, int y, int width, int height, byte[] buffer, int offset, int bufferShift)
        {
            int rowStride = default(int);
            int crFast = default(int);
            int crSlow = default(int);
            bool written = default(bool);
            // nextRow starts one raster row below rasterOffset, past width entries and the
            // rasterShift gap.
            int nextRow = rasterOffset + width + rasterShift;
            bool needsEdgeHandling = false;
            // The preamble runs once. Its cases rescale bufferShift by dmgoao(15) over dmgoao(14)
            // and compute rowStride. It ends with needsEdgeHandling false when height & dmgoao(4)
            // is zero, and true otherwise.
            int dispatch = xmuwmn.wocmor(119);
            bool ready = false;
            while (!ready)
            {
                dispatch ^= xmuzqi.dmgoao(251);
                switch (dispatch + 153)
                {
                    case 0:
                        bufferShift = bufferShift * xmuzqi.dmgoao(15) / xmuzqi.dmgoao(14);
                        dispatch = -28;
                        break;
                    case 1:
                        dispatch = -27;
                        break;
                    case 2:
                        if ((height & xmuzqi.dmgoao(4)) == 0)
                        {
                            needsEdgeHandling = false;
                            ready = true;
                            break;
                        }
                        dispatch = -26;
                        break;
                    case 3:
                        // rowStride is the jump after each row group. It adds a further width to
                        // pass the row written through nextRow, plus the rasterShift gaps, and
                        // both raster indices move by it.
                        rowStride = xmuzqi.dmgoao(3) * rasterShift + width;
                        dispatch = xmuwmn.wocmor(107);
                        break;
                    case 4:
                        needsEdgeHandling = true;
                        ready = true;
                        break;
                    default:
                        dispatch = xmuwmn.wocmor(119);
                        break;
                }
            }
            // The fast path is taken only when neither the height test above nor width & dmgoao(4)
            // found those bits set. Its blocks are written without the per-entry checks of the
            // general path.
            if (!needsEdgeHandling && (width & xmuzqi.dmgoao(4)) == 0)
            {
                for (; height >= xmuzqi.dmgoao(3); height -= xmuzqi.dmgoao(3))
                {
                    // x counts the blocks per row: width shifted right by dmgoao(3). The do-while
                    // runs a block before testing, and case -124 ends the row when x reaches zero.
                    x = width >> xmuzqi.dmgoao(3);
                    bool moreBlocks;
                    do
                    {
                        // cb is read before each block's dispatch, and crFast is read by case
                        // -132. The cases write upper entries from buffer offsets 0, dmgoao(1),
                        // dmgoao(3) and dmgoao(4), and lower entries from dmgoao(14), dmgoao(27),
                        // dmgoao(2) and dmgoao(33). Then both raster indices move by dmgoao(14)
                        // and offset by dmgoao(15).
                        int cb = buffer[offset + xmuzqi.dmgoao(5)];
                        int state = xmuwoh.ypwbgw(90);
                        bool blockDone = false;
                        moreBlocks = false;
                        while (!blockDone)
                        {
                            state ^= xmuzqi.dmgoao(249);
                            switch (state)
                            {
                                case -136:
                                    image.ugsvwq(out raster[rasterOffset], buffer[offset], cb, crFast);
                                    state = -233;
                                    break;
                                case -135:
                                    image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(3)], buffer[offset + xmuzqi.dmgoao(3)], cb, crFast);
                                    state = -22;
                                    break;
                                case -134:
                                    rasterOffset += xmuzqi.dmgoao(14);
                                    state = -18;
                                    break;
                                case -133:
                                    nextRow += xmuzqi.dmgoao(14);
                                    state = -240;
                                    break;
                                case -132:
                                    crFast = buffer[offset + xmuzqi.dmgoao(32)];
                                    state = -19;
                                    break;
                                case -131:
                                    image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(27)], cb, crFast);
                                    state = -234;
                                    break;
                                case -130:
                                    image.ugsvwq(out raster[nextRow], buffer[offset + xmuzqi.dmgoao(14)], cb, crFast);
                                    state = -24;
                                    break;
                                case -129:
                                    image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(4)], buffer[offset + xmuzqi.dmgoao(4)], cb, crFast);
                                    state = -21;
                                    break;
                                case -128:
                                    image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(4)], buffer[offset + xmuzqi.dmgoao(33)], cb, crFast);
                                    state = -17;
                                    break;
                                case -127:
                                    state = -236;
                                    break;
                                case -126:
                                    image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cb, crFast);
                                    state = xmuwoh.ypwbgw(86);
                                    break;
                                case -125:
                                    image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(3)], buffer[offset + xmuzqi.dmgoao(2)], cb, crFast);
                                    state = -235;
                                    break;
                                case -124:
                                    x -= xmuzqi.dmgoao(1);
                                    if (x == 0)
                                    {
                                        blockDone = true;
                                        break;
                                    }
                                    state = -237;
                                    break;
                                case -123:
                                    offset += xmuzqi.dmgoao(15);
                                    state = -239;
                                    break;
                                case -122:
                                    moreBlocks = true;
                                    blockDone = true;
                                    break;
                                default:
                                    state = xmuwoh.ypwbgw(90);
                                    break;
                            }
                        }
                    }
                    while (moreBlocks);
                    // After a row group, both raster indices jump by rowStride and offset by the
                    // rescaled bufferShift.
                    rasterOffset += rowStride;
                    nextRow += rowStride;
                    offset += bufferShift;
                }
                return;
            }
            // The general path walks the row groups, and within each group blocks of up to four
            // columns. Partial blocks at the right edge and a lone last row are trimmed by the
            // checks after the dispatch.
            while (height > xmuzqi.dmgoao(0))
            {
                x = width;
                while (x > xmuzqi.dmgoao(0))
                {
                    int cb = buffer[offset + xmuzqi.dmgoao(5)];
                    int state = xmuzqi.dmgoao(94);
                    int resume = -1;
                    // The dispatch only picks where the write cascade starts and records it in
                    // resume. Case 157 gives 0, a full start including the lower entry at
                    // dmgoao(4). Cases 155 and 156 give 1 when height equals dmgoao(1). Case 153
                    // gives 2 when x is at most dmgoao(4), which skips that column. Case 151 reads
                    // crSlow, and case 154 sets written from dmgoao(0).
                    while (resume < 0)
                    {
                        state ^= xmuzqi.dmgoao(322);
                        switch (state)
                        {
                            case 151:
                                crSlow = buffer[offset + xmuzqi.dmgoao(32)];
                                state = 18;
                                break;
                            case 152:
                                state = xmuzqi.dmgoao(35);
                                break;
                            case 153:
                                if (x <= xmuzqi.dmgoao(4))
                                {
                                    resume = 2;
                                    break;
                                }
                                state = 19;
                                break;
                            case 154:
                                written = xmuzqi.dmgoao(0) != 0;
                                state = 20;
                                break;
                            case 155:
                                if (height == xmuzqi.dmgoao(1))
                                {
                                    resume = 1;
                                    break;
                                }
                                state = 21;
                                break;
                            case 156:
                                if (x < xmuzqi.dmgoao(1))
                                {
                                    if (height == xmuzqi.dmgoao(1))
                                    {
                                        resume = 1;
                                        break;
                                    }
                                    state = 21;
                                    break;
                                }
                                state = 17;
                                break;
                            case 157:
                                resume = 0;
                                break;
                            default:
                                state = xmuzqi.dmgoao(94);
                                break;
                        }
                    }
                    // resume 0 writes the lower entry of the column at dmgoao(4). resume 0 or 1
                    // then writes its upper entry and sets written, which makes each later if in
                    // the cascade run.
                    if (resume == 0)
                    {
                        image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(4)], buffer[offset + xmuzqi.dmgoao(33)], cb, crSlow);
                    }
                    if (resume <= 1)
                    {
                        image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(4)], buffer[offset + xmuzqi.dmgoao(4)], cb, crSlow);
                        written = xmuzqi.dmgoao(1) != 0;
                    }
                    // Each later column is written when x names it as the start column or when a
                    // higher column was already written, so a block fills from its start column
                    // down to column zero. Lower-row entries are skipped while height equals
                    // dmgoao(1).
                    if (x == xmuzqi.dmgoao(4) || written)
                    {
                        if (height != xmuzqi.dmgoao(1))
                        {
                            image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(3)], buffer[offset + xmuzqi.dmgoao(2)], cb, crSlow);
                        }
                        image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(3)], buffer[offset + xmuzqi.dmgoao(3)], cb, crSlow);
                        written = xmuzqi.dmgoao(1) != 0;
                    }
                    if (x == xmuzqi.dmgoao(3) || written)
                    {
                        if (height != xmuzqi.dmgoao(1))
                        {
                            image.ugsvwq(out raster[nextRow + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(27)], cb, crSlow);
                        }
                        image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cb, crSlow);
                        written = xmuzqi.dmgoao(1) != 0;
                    }
                    if (x == xmuzqi.dmgoao(1) || written)
                    {
                        if (height != xmuzqi.dmgoao(1))
                        {
                            image.ugsvwq(out raster[nextRow], buffer[offset + xmuzqi.dmgoao(14)], cb, crSlow);
                        }
                        image.ugsvwq(out raster[rasterOffset], buffer[offset], cb, crSlow);
                    }
                    // A block narrower than dmgoao(14) moves the raster indices only by the
                    // columns it covered and sets x to dmgoao(0), which ends the row. Full blocks
                    // move by dmgoao(14). The buffer moves by dmgoao(15) either way.
                    if (x < xmuzqi.dmgoao(14))
                    {
                        rasterOffset += x;
                        nextRow += x;
                        x = xmuzqi.dmgoao(0);
                    }
                    else
                    {
                        rasterOffset += xmuzqi.dmgoao(14);
                        nextRow += xmuzqi.dmgoao(14);
                        x -= xmuzqi.dmgoao(14);
                    }
                    offset += xmuzqi.dmgoao(15);
                }
                // If height is at most dmgoao(3), the group just converted was the last. Otherwise
                // height drops by dmgoao(3) and the indices jump by rowStride and bufferShift.
                if (height <= xmuzqi.dmgoao(3))
                {
                    break;
                }
                height -= xmuzqi.dmgoao(3);
                rasterOffset += rowStride;
                nextRow += rowStride;
                offset += bufferShift;
            }
        }

        /// <summary>
        /// Converts single rows in blocks of four raster entries, at rasterOffset plus 0,
        /// dmgoao(1), dmgoao(3) and dmgoao(4). They share one cb at offset + dmgoao(14) and one cr
        /// at offset + dmgoao(27). Each block consumes dmgoao(2) bytes and advances rasterOffset by
        /// dmgoao(14). A remainder of width &amp; dmgoao(4) columns is written afterwards with up
        /// to three entries. bufferShift is used as passed, without rescaling.
        /// </summary>
        private static void ugsvxo(xmuusc image, int[] raster, int rasterOffset, int rasterShift, int x, int y, int width, int height, byte[] buffer, int offset, int bufferShift)
        {
            int cr = default(int);
            int crTail = default(int);
            int tailWidth = default(int);
            // Rows run in a do-while. height is decremented in the condition, and the loop stops
            // when it reaches zero.
            do
            {
                // Runs per row come from a right shift of the width. When that count is zero, the
                // run body is skipped.
                x = width >> xmuzqi.dmgoao(3);
                bool moreBlocks;
                do
                {
                    int cb = buffer[offset + xmuzqi.dmgoao(14)];
                    int state = xmuuit.haljcl(89);
                    int dispatch = 11;
                    // blockDone starts true when x is zero, so a row with no full blocks skips the
                    // dispatch. moreBlocks stays false and the inner do-while exits at once.
                    bool blockDone = x == 0;
                    moreBlocks = false;
                    while (!blockDone)
                    {
                        // dispatch is XORed with dmgoao(243) each turn, and only case 2 reaches
                        // the state switch. Case 3 XORs state with dmgoao(322); the other cases
                        // reroute.
                        dispatch ^= xmuzqi.dmgoao(243);
                        switch (dispatch - 143)
                        {
                            case 0:
                                dispatch = 22;
                                continue;
                            case 1:
                                state = xmuuit.haljcl(89);
                                dispatch = 11;
                                continue;
                            case 2:
                                break;
                            case 3:
                                state ^= xmuzqi.dmgoao(322);
                                dispatch = xmuzqi.dmgoao(5);
                                continue;
                            default:
                                dispatch = xmuzqi.dmgoao(5);
                                continue;
                        }
                        // The state cases write the four entries, read cr in -130, advance offset
                        // by dmgoao(2) in -136 and rasterOffset by dmgoao(14) in -135. -132
                        // decrements x and ends the row at zero. -127 asks for another block,
                        // whose cb is read at the new offset.
                        switch (state)
                        {
                            case -136:
                                offset += xmuzqi.dmgoao(2);
                                state = -12;
                                break;
                            case -135:
                                rasterOffset += xmuzqi.dmgoao(14);
                                state = -16;
                                break;
                            case -134:
                                image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(3)], buffer[offset + xmuzqi.dmgoao(3)], cb, cr);
                                state = -13;
                                break;
                            case -133:
                                image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(4)], buffer[offset + xmuzqi.dmgoao(4)], cb, cr);
                                state = -15;
                                break;
                            case -132:
                                x -= xmuzqi.dmgoao(1);
                                if (x == 0)
                                {
                                    blockDone = true;
                                    continue;
                                }
                                state = -247;
                                break;
                            case -131:
                                image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cb, cr);
                                state = xmuuit.haljcl(78);
                                break;
                            case -130:
                                cr = buffer[offset + xmuzqi.dmgoao(27)];
                                state = -9;
                                break;
                            case -129:
                                image.ugsvwq(out raster[rasterOffset], buffer[offset], cb, cr);
                                state = -11;
                                break;
                            case -128:
                                state = -248;
                                break;
                            case -127:
                                moreBlocks = true;
                                blockDone = true;
                                continue;
                            default:
                                dispatch = xmuzqi.dmgoao(32);
                                continue;
                        }
                        state ^= xmuzqi.dmgoao(322);
                        dispatch = xmuzqi.dmgoao(5);
                    }
                }
                while (moreBlocks);
                // The dispatch reads crTail and stores width & dmgoao(4) in tailWidth. It sets
                // writeThird only when tailWidth equals dmgoao(4).
                if ((width & xmuzqi.dmgoao(4)) != 0)
                {
                    int cbTail = buffer[offset + xmuzqi.dmgoao(14)];
                    int tailState = xmuuvz.pmpwlx(122);
                    bool writeThird = false;
                    bool tailDone = false;
                    while (!tailDone)
                    {
                        tailState ^= xmuzqi.dmgoao(243);
                        switch (tailState)
                        {
                            case -137:
                                tailState = -18;
                                break;
                            case -136:
                                crTail = buffer[offset + xmuzqi.dmgoao(27)];
                                tailState = xmuwmn.wocmor(116);
                                break;
                            case -135:
                                if (tailWidth != xmuzqi.dmgoao(4))
                                {
                                    tailDone = true;
                                    break;
                                }
                                tailState = -30;
                                break;
                            case -134:
                                tailWidth = width & xmuzqi.dmgoao(4);
                                tailState = -32;
                                break;
                            case -133:
                                writeThird = true;
                                tailDone = true;
                                break;
                            default:
                                tailState = xmuuvz.pmpwlx(122);
                                break;
                        }
                    }
                    if (writeThird)
                    {
                        image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(3)], buffer[offset + xmuzqi.dmgoao(3)], cbTail, crTail);
                    }
                    // The ifs fill the remainder from its highest column down to column zero. The
                    // entry at dmgoao(1) is written for a remainder of dmgoao(4) or dmgoao(3). The
                    // entry at 0 is written for those remainders or for dmgoao(1).
                    if (tailWidth == xmuzqi.dmgoao(4) || tailWidth == xmuzqi.dmgoao(3))
                    {
                        image.ugsvwq(out raster[rasterOffset + xmuzqi.dmgoao(1)], buffer[offset + xmuzqi.dmgoao(1)], cbTail, crTail);
                    }
                    if (tailWidth == xmuzqi.dmgoao(4) || tailWidth == xmuzqi.dmgoao(3) || tailWidth == xmuzqi.dmgoao(1))
                    {
                        image.ugsvwq(out raster[rasterOffset], buffer[offset], cbTail, crTail);
                    }
                    // rasterOffset advances only by the remainder written, but offset moves a full
                    // dmgoao(2) bytes, as after a whole block.
                    rasterOffset += tailWidth;
                    offset += xmuzqi.dmgoao(2);
                }
                rasterOffset += rasterShift;
                offset += bufferShift;
            }
            while ((height = height - xmuzqi.dmgoao(1)) != 0);
        }

        /// <summary>
        /// Converts each raster entry from its own sample at offset, with its own cb at offset +
        /// dmgoao(1) and cr at offset + dmgoao(3), so no cb/cr pair is shared between entries. Each
        /// entry consumes dmgoao(4) bytes, and bufferShift is multiplied by the same dmgoao(4).
        /// </summary>
        private static void ugsvxp(xmuusc image, int[] raster, int rasterOffset, int rasterShift, int x, int y, int width, int height, byte[] buffer, int offset, int bufferShift)
        {
            int cr = default(int);
            bufferShift = bufferShift * xmuzqi.dmgoao(4);
            do
            {
                x = width;
                bool morePixels;
                do
                {
                    // cb is re-read for each entry at the current offset, which the previous pass
                    // moved on by dmgoao(4).
                    int cb = buffer[offset + xmuzqi.dmgoao(1)];
                    int inner = xmuytj.dimouo(111);
                    int middle = 22 ^ xmuzqi.dmgoao(291);
                    int outer = xmuuit.haljcl(81);
                    bool pixelDone = false;
                    morePixels = false;
                    // Three dispatch levels gate each step. outer is XORed with dmgoao(322), and
                    // only -142 lets middle be examined. middle at 156 lets inner run; other
                    // values reroute, with outer -141 XORing middle and middle 157 XORing inner.
                    // After an inner step, inner is XORed with dmgoao(251) and the other two are
                    // reset.
                    while (!pixelDone)
                    {
                        outer ^= xmuzqi.dmgoao(322);
                        switch (outer)
                        {
                            case -144:
                                outer = xmuuit.haljcl(76);
                                continue;
                            case -143:
                                middle = xmuzqi.dmgoao(87);
                                outer = -5;
                                continue;
                            case -141:
                                middle ^= xmuzqi.dmgoao(291);
                                outer = xmuuit.haljcl(81);
                                continue;
                            case -142:
                                break;
                            default:
                                outer = xmuuit.haljcl(81);
                                continue;
                        }
                        switch (middle)
                        {
                            case 154:
                                middle = 17 ^ xmuzqi.dmgoao(291);
                                outer = xmuuit.haljcl(81);
                                continue;
                            case 155:
                                inner = xmuytj.dimouo(111);
                                middle = 22 ^ xmuzqi.dmgoao(291);
                                outer = xmuuit.haljcl(81);
                                continue;
                            case 156:
                                break;
                            case 157:
                                inner ^= xmuzqi.dmgoao(251);
                                middle = xmuzqi.dmgoao(87);
                                outer = -5;
                                continue;
                            default:
                                outer = -7;
                                continue;
                        }
                        // The inner cases read cr, write the entry at rasterOffset, and advance
                        // rasterOffset by dmgoao(1) and offset by dmgoao(4). -138 decrements x and
                        // ends the row at zero. -137 requests another entry.
                        switch (inner)
                        {
                            case -143:
                                offset += xmuzqi.dmgoao(4);
                                inner = xmuwoh.ypwbgw(83);
                                break;
                            case -142:
                                image.ugsvwq(out raster[rasterOffset], buffer[offset], cb, cr);
                                inner = -7;
                                break;
                            case -141:
                                cr = buffer[offset + xmuzqi.dmgoao(3)];
                                inner = -1;
                                break;
                            case -140:
                                rasterOffset += xmuzqi.dmgoao(1);
                                inner = -4;
                                break;
                            case -139:
                                inner = -8;
                                break;
                            case -138:
                                x -= xmuzqi.dmgoao(1);
                                if (x == 0)
                                {
                                    pixelDone = true;
                                    continue;
                                }
                                inner = -6;
                                break;
                            case -137:
                                morePixels = true;
                                pixelDone = true;
                                continue;
                            default:
                                middle = 16 ^ xmuzqi.dmgoao(291);
                                outer = xmuuit.haljcl(81);
                                continue;
                        }
                        inner ^= xmuzqi.dmgoao(251);
                        middle = xmuzqi.dmgoao(87);
                        outer = -5;
                    }
                }
                while (morePixels);
                // At the end of a row, rasterOffset skips rasterShift and offset skips the scaled
                // bufferShift. The do-while then counts height down and stops at zero.
                rasterOffset += rasterShift;
                offset += bufferShift;
            }
            while ((height = height - xmuzqi.dmgoao(1)) != 0);
        }
    }
}

/*
 * Turns rows of source bytes into int values in a raster array, with a separate routine for each
 * way the bytes can be laid out. jchiul reads a fixed number of bytes per pixel and converts each
 * pixel on its own through jchisv. jchiun, jchiuo and jchiup read packed blocks instead, where
 * several sample bytes share one cb value and one Cr value, and they pass each sample through
 * converter.jchitt. All four routines take the same parameters: they write from rasterOffset, read
 * from bufferOffset, and add rasterSkip and bufferSkip at each row end to reach the next row. Most
 * steps run inside dispatch loops, where a state value is XORed with a helper result on each pass
 * to pick the next case.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ywnesb
    {
        /// <summary>
        /// Converts pixels one at a time. For each pixel it reads ojewwo bytes, derives red, green
        /// and blue from four of them, and stores the jchisv result in one raster element. Rows are
        /// processed until height runs out. Within a row, full groups of pixels are handled in an
        /// unrolled loop and any leftover pixels in a shorter loop.
        /// </summary>
        private static void jchiul(ywnesb converter, int[] raster, int rasterOffset, int rasterSkip, int column,
            int row, int width, int height, byte[] buffer, int bufferOffset, int bufferSkip)
        {
            // ojewwo is the number of bytes per pixel in the source. Every pixel advances
            // bufferOffset by this amount.
            int samples = converter.ojewwo;
            // The row skip arrives as a pixel count and is turned into bytes here. For example, an
            // ojewwo of 4 and a skip of 3 pixels move 12 bytes at each row end.
            bufferSkip *= samples;
            while (true)
            {
                // The old height is tested after the decrement, so the loop body runs once per
                // original unit of height. A height at or below the limit ends the method without
                // writing anything.
                int remaining = height;
                height = remaining - ywnjqh.llstbb(1);
                if (remaining <= ywnjqh.llstbb(0))
                {
                    break;
                }

                // count is the number of pixels still to do in this row. It starts at the full
                // width for every row.
                int count = width;
                // Pixels are handled in fixed-size groups while enough remain. The leftover pixels
                // fall through to the remainder loop below.
                while (count >= ywnjqh.llstbb(8))
                {
                    for (int pixel = ywnjqh.llstbb(0); pixel < ywnjqh.llstbb(8); pixel += ywnjqh.llstbb(1))
                    {
                        // The byte at offset llstbb(7) is subtracted from a constant. The
                        // difference then scales all three channels below.
                        short keyFactor = (short)(ywnjqh.llstbb(28) -
                                                  buffer[bufferOffset + ywnjqh.llstbb(7)]);
                        // Each channel is the constant minus its own byte, multiplied by keyFactor
                        // and divided back by the constant. The cast to short keeps the low 16
                        // bits of the integer result.
                        short red = (short)(keyFactor * (ywnjqh.llstbb(28) - buffer[bufferOffset]) /
                                            ywnjqh.llstbb(28));
                        short green = (short)(keyFactor *
                                              (ywnjqh.llstbb(28) - buffer[bufferOffset + ywnjqh.llstbb(1)]) /
                                              ywnjqh.llstbb(28));
                        short blue = (short)(keyFactor *
                                             (ywnjqh.llstbb(28) - buffer[bufferOffset + ywnjqh.llstbb(6)]) /
                                             ywnjqh.llstbb(28));
                        // The dispatch loop carries two values. selector picks the outer case, and
                        // action, once XORed, picks which per-pixel step runs next: write, advance
                        // raster, advance buffer, or finish.
                        int action = ywnfsu.kqvtop(73);
                        int selector = -26;
                        bool pixelDone = false;
                        while (!pixelDone)
                        {
                            // selector is XORed on every pass, so the value stored by a case is
                            // not the case label reached on the next pass.
                            selector ^= ywnjqh.llstbb(258);
                            switch (selector + 152)
                            {
                                case 0:
                                    action = ywnfsu.kqvtop(73);
                                    selector = -26;
                                    break;
                                case 1:
                                    selector = ywngjv.kvmfey(89);
                                    break;
                                case 2:
                                    // Each case of this inner switch does one step for the current
                                    // pixel. The write uses the red, green and blue values
                                    // computed above, so the buffer must not advance before that
                                    // write.
                                    switch (action)
                                    {
                                        case -141:
                                            rasterOffset += ywnjqh.llstbb(1);
                                            action = -20;
                                            break;
                                        case -140:
                                            bufferOffset += samples;
                                            action = -17;
                                            break;
                                        case -139:
                                            // The packed value from jchisv fills exactly one
                                            // raster element. The raster cursor therefore moves by
                                            // one per pixel while the buffer cursor moves by
                                            // ojewwo.
                                            raster[rasterOffset] = jchisv(red, green, blue);
                                            action = -21;
                                            break;
                                        case -138:
                                            action = -18;
                                            break;
                                        case -137:
                                            pixelDone = true;
                                            break;
                                        default:
                                            // continue restarts the dispatch loop directly. This
                                            // skips the re-encoding below, so the unknown action
                                            // value is sent back through the selector path
                                            // instead.
                                            selector = -27;
                                            continue;
                                    }

                                    // After an ordinary step, action is XORed and selector reset,
                                    // so the next pass reaches the action switch again with the
                                    // following step.
                                    if (!pixelDone)
                                    {
                                        action ^= ywnjqh.llstbb(263);
                                        selector = ywngjv.kvmfey(100);
                                    }

                                    break;
                                case 3:
                                    action ^= ywnjqh.llstbb(263);
                                    selector = ywngjv.kvmfey(100);
                                    break;
                                default:
                                    selector = ywngjv.kvmfey(100);
                                    break;
                            }
                        }
                    }

                    // One full group is done. The group loop repeats until fewer pixels remain
                    // than a group holds.
                    count -= ywnjqh.llstbb(8);
                }

                // The remainder loop runs only for a positive leftover count within an upper
                // bound. A row whose width is an exact multiple of the group size skips it.
                if (count > ywnjqh.llstbb(0) && count <= ywnjqh.llstbb(35) &&
                    count > ywnjqh.llstbb(0))
                {
                    // Each leftover pixel is converted with the same arithmetic as the unrolled
                    // loop.
                    for (int left = count; left > ywnjqh.llstbb(0); left -= ywnjqh.llstbb(1))
                    {
                        short keyFactor = (short)(ywnjqh.llstbb(28) -
                                                  buffer[bufferOffset + ywnjqh.llstbb(7)]);
                        short red = (short)(keyFactor * (ywnjqh.llstbb(28) - buffer[bufferOffset]) /
                                            ywnjqh.llstbb(28));
                        short green = (short)(keyFactor *
                                              (ywnjqh.llstbb(28) - buffer[bufferOffset + ywnjqh.llstbb(1)]) /
                                              ywnjqh.llstbb(28));
                        short blue = (short)(keyFactor *
                                             (ywnjqh.llstbb(28) - buffer[bufferOffset + ywnjqh.llstbb(6)]) /
                                             ywnjqh.llstbb(28));
                        // step walks through the same write and advance actions as in the unrolled
                        // loop. Its next value comes from XOR rather than from a second selector.
                        int step = ywnjqh.llstbb(34);
                        bool pixelDone = false;
                        while (!pixelDone)
                        {
                            step ^= ywnjqh.llstbb(263);
                            switch (step)
                            {
                                case 144:
                                    bufferOffset += samples;
                                    step = 12;
                                    break;
                                case 145:
                                    // As in the group loop, the write must come before
                                    // bufferOffset moves past this pixel's bytes.
                                    raster[rasterOffset] = jchisv(red, green, blue);
                                    step = 11;
                                    break;
                                case 146:
                                    step = ywnjqh.llstbb(17);
                                    break;
                                case 147:
                                    rasterOffset += ywnjqh.llstbb(1);
                                    step = 8;
                                    break;
                                case 148:
                                    pixelDone = true;
                                    break;
                                default:
                                    step = ywnjqh.llstbb(34);
                                    break;
                            }
                        }
                    }
                }

                // At the row end both cursors skip the gap to the next row. The raster gap is in
                // elements and the buffer gap is in bytes, scaled by ojewwo above.
                rasterOffset += rasterSkip;
                bufferOffset += bufferSkip;
            }
        }

        /// <summary>
        /// Converts packed blocks in which one cb byte and one Cr byte serve a group of samples
        /// spread over two raster rows: the current row and the row at nextRow. Blocks cover full
        /// row pairs first. A single leftover column and a single leftover row are then handled
        /// separately.
        /// </summary>
        private static void jchiun(ywnesb converter, int[] raster, int rasterOffset, int rasterSkip, int column,
            int row, int width, int height, byte[] buffer, int bufferOffset, int bufferSkip)
        {
            // These start at zero but are always read from the buffer before the jchitt calls that
            // use them. Each block, tail or row kind keeps its own variable.
            int pairCr = 0, tailCr = 0, lastRowCr = 0;
            // The incoming skip is scaled by a ratio of two helper values, which converts it into
            // buffer bytes for the block layout. Integer division happens first, so any remainder
            // is dropped before the multiply.
            int scaledSkip = bufferSkip / ywnjqh.llstbb(6) * ywnjqh.llstbb(5);
            bufferSkip = scaledSkip;
            // nextRow indexes the raster row directly below rasterOffset, because each raster row
            // takes width plus rasterSkip elements. For example, rasterOffset 0, width 10 and
            // rasterSkip 2 give nextRow 12.
            int nextRow = rasterOffset + width + rasterSkip;
            // Each pass covers one band of rows. Any rows left over when height falls below the
            // band size are handled after the loop.
            while (height >= ywnjqh.llstbb(6))
            {
                // The loop variable column is reused after the loop to detect a single leftover
                // column.
                for (column = width; column >= ywnjqh.llstbb(6); column -= ywnjqh.llstbb(6))
                {
                    // One cb byte is read per block, at a fixed offset, and shared by every sample
                    // written for that block.
                    int cb = buffer[bufferOffset + ywnjqh.llstbb(2)];
                    int state = ywngjv.kvmfey(89);
                    bool blockDone = false;
                    while (!blockDone)
                    {
                        // The block's cases fill pixels in both rows: bytes at offsets 0 and
                        // llstbb(1) go to the current row, and bytes at llstbb(6) and llstbb(7) go
                        // to nextRow. Other cases read pairCr and advance the cursors.
                        state ^= ywnjqh.llstbb(236);
                        switch (state + 148)
                        {
                            case 0:
                                // jchitt writes its result directly into the raster element
                                // through the out parameter.
                                converter.jchitt(out raster[nextRow + ywnjqh.llstbb(1)],
                                    buffer[bufferOffset + ywnjqh.llstbb(7)], cb, pairCr);
                                state = -7;
                                break;
                            case 1:
                                nextRow += ywnjqh.llstbb(6);
                                state = -27;
                                break;
                            case 2:
                                bufferOffset += ywnjqh.llstbb(5);
                                state = -2;
                                break;
                            case 3:
                                pairCr = buffer[bufferOffset + ywnjqh.llstbb(29)];
                                state = -8;
                                break;
                            case 4:
                                converter.jchitt(out raster[nextRow], buffer[bufferOffset + ywnjqh.llstbb(6)], cb,
                                    pairCr);
                                state = -25;
                                break;
                            case 5:
                                state = -6;
                                break;
                            case 6:
                                rasterOffset += ywnjqh.llstbb(6);
                                state = -26;
                                break;
                            case 7:
                                // The case that advances rasterOffset is paired with the one that
                                // advances nextRow by the same step, so the two stay exactly one
                                // raster row apart.
                                converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, pairCr);
                                state = ywngpt.qdafes(84);
                                break;
                            case 8:
                                converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(1)],
                                    buffer[bufferOffset + ywnjqh.llstbb(1)], cb, pairCr);
                                state = -5;
                                break;
                            case 9:
                                blockDone = true;
                                break;
                            default:
                                state = ywngjv.kvmfey(89);
                                break;
                        }
                    }
                }

                // A single column left after the block loop gets a half block. It writes only the
                // first pixel in each of the two rows.
                if (column == ywnjqh.llstbb(1))
                {
                    // The tail block reads cb and tailCr from the same offsets as a full block.
                    // Those offsets follow the same layout.
                    int cb = buffer[bufferOffset + ywnjqh.llstbb(2)];
                    int state = ywnhcq.xkajjv(70);
                    bool blockDone = false;
                    while (!blockDone)
                    {
                        state ^= ywnjqh.llstbb(232);
                        switch (state)
                        {
                            case -138:
                                rasterOffset += ywnjqh.llstbb(1);
                                state = -9;
                                break;
                            case -137:
                                state = -8;
                                break;
                            case -136:
                                nextRow += ywnjqh.llstbb(1);
                                state = -13;
                                break;
                            case -135:
                                converter.jchitt(out raster[nextRow], buffer[bufferOffset + ywnjqh.llstbb(6)], cb,
                                    tailCr);
                                state = -7;
                                break;
                            case -134:
                                // tailCr must be read before the two jchitt calls that use it. The
                                // dispatch order relies on that.
                                tailCr = buffer[bufferOffset + ywnjqh.llstbb(29)];
                                state = -12;
                                break;
                            case -133:
                                converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, tailCr);
                                state = ywnfsu.kqvtop(67);
                                break;
                            case -132:
                                blockDone = true;
                                break;
                            default:
                                state = ywnhcq.xkajjv(70);
                                break;
                        }
                    }

                    // The tail still consumes a full block's worth of bytes. This keeps
                    // bufferOffset aligned with the start of the next row's data.
                    bufferOffset += ywnjqh.llstbb(5);
                }

                // rasterOffset has already crossed the band's width inside the row loop. This
                // addition skips the rest of the band so it lands on the next one. nextRow moves
                // by the same amount, which keeps the one-row gap.
                rasterOffset += rasterSkip * ywnjqh.llstbb(6) + width;
                nextRow += rasterSkip * ywnjqh.llstbb(6) + width;
                // bufferSkip was already scaled above, so this adds bytes, not pixels.
                bufferOffset += bufferSkip;
                height -= ywnjqh.llstbb(6);
            }

            // After whole bands, only a single remaining row needs more work. Any other remainder,
            // including zero, returns here.
            if (height != ywnjqh.llstbb(1))
            {
                return;
            }

            // Blocks in the last row write only the current row's samples, at offsets 0 and
            // llstbb(1). The bytes meant for the row below are skipped because that row does not
            // exist.
            for (column = width; column >= ywnjqh.llstbb(6); column -= ywnjqh.llstbb(6))
            {
                // In this loop nextRow still advances in one case, but no write uses it.
                int cb = buffer[bufferOffset + ywnjqh.llstbb(2)];
                int state = ywngjv.kvmfey(88);
                bool blockDone = false;
                while (!blockDone)
                {
                    state ^= ywnjqh.llstbb(220);
                    switch (state)
                    {
                        case -142:
                            blockDone = true;
                            break;
                        case -149:
                            converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(1)],
                                buffer[bufferOffset + ywnjqh.llstbb(1)], cb, lastRowCr);
                            state = -3;
                            break;
                        case -148:
                            state = -4;
                            break;
                        case -147:
                            rasterOffset += ywnjqh.llstbb(6);
                            state = -1;
                            break;
                        case -146:
                            // The full block size is still consumed per block, as in the band
                            // loop, so the next block's cb and Cr offsets line up.
                            bufferOffset += ywnjqh.llstbb(5);
                            state = -30;
                            break;
                        case -145:
                            nextRow += ywnjqh.llstbb(6);
                            state = ywnhcq.xkajjv(68);
                            break;
                        case -144:
                            lastRowCr = buffer[bufferOffset + ywnjqh.llstbb(29)];
                            state = -31;
                            break;
                        case -143:
                            converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, lastRowCr);
                            state = -5;
                            break;
                        default:
                            state = ywngjv.kvmfey(88);
                            break;
                    }
                }
            }

            // The last pixel of an odd last row uses one sample with its block's cb and Cr. No
            // dispatch loop is involved because it is a single write.
            if (column == ywnjqh.llstbb(1))
            {
                int cb = buffer[bufferOffset + ywnjqh.llstbb(2)];
                int cr = buffer[bufferOffset + ywnjqh.llstbb(29)];
                converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, cr);
            }
        }

        /// <summary>
        /// Converts rows in which one cb and one Cr byte are shared by a pair of neighbouring
        /// samples in the same raster row. Rows are processed one at a time: pairs first, then one
        /// odd pixel if width is odd.
        /// </summary>
        private static void jchiuo(ywnesb converter, int[] raster, int rasterOffset, int rasterSkip, int column,
            int row, int width, int height, byte[] buffer, int bufferOffset, int bufferSkip)
        {
            // Pairs and the odd tail pixel keep separate Cr variables. Each is loaded from the
            // buffer before its jchitt call.
            int pairCr = 0, tailCr = 0;
            // The skip is scaled from pixels to buffer bytes for this layout. Here the multiply
            // comes before the division.
            int scaledSkip = bufferSkip * ywnjqh.llstbb(2) / ywnjqh.llstbb(6);
            bufferSkip = scaledSkip;
            // A do-while always converts at least one row. The height decrement happens in the
            // loop condition.
            do
            {
                // The shift gives the number of whole pairs in the row. The low bit of width is
                // handled after the pair loop.
                column = width >> ywnjqh.llstbb(1);
                bool morePairs = column > 0;
                while (morePairs)
                {
                    // Both samples of the pair share the cb byte read here and the pairCr byte
                    // read in the dispatch loop.
                    int cb = buffer[bufferOffset + ywnjqh.llstbb(6)];
                    int action = ywnjqh.llstbb(6);
                    int dispatch = 6;
                    bool pairDone = false;
                    while (!pairDone)
                    {
                        // dispatch picks between resetting, entering the action switch and
                        // re-encoding action. The action switch then does the real per-pair steps.
                        dispatch ^= ywnjqh.llstbb(235);
                        switch (dispatch)
                        {
                            case 144:
                                action = ywnjqh.llstbb(6);
                                dispatch = 6;
                                break;
                            case 145:
                                dispatch = 4;
                                break;
                            case 146:
                                // The steps for one pair are: read pairCr, write both samples,
                                // advance buffer and raster, and count the pair down. The pair
                                // counter case decides whether another pair follows.
                                switch (action)
                                {
                                    case 153:
                                        rasterOffset += ywnjqh.llstbb(6);
                                        action = 6;
                                        break;
                                    case 154:
                                        // pairCr is read from the same block as the two samples
                                        // and cb. It must be loaded before either jchitt call for
                                        // the pair.
                                        pairCr = buffer[bufferOffset + ywnjqh.llstbb(7)];
                                        action = ywnjqh.llstbb(29);
                                        break;
                                    case 155:
                                        // The counter is decremented before it is tested. A width
                                        // below two starts at zero, so the pair loop is not
                                        // entered for it.
                                        if ((column = column - ywnjqh.llstbb(1)) == 0)
                                        {
                                            morePairs = false;
                                            pairDone = true;
                                        }
                                        else
                                        {
                                            action = 56;
                                        }

                                        break;
                                    case 156:
                                        converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(1)],
                                            buffer[bufferOffset + ywnjqh.llstbb(1)], cb, pairCr);
                                        action = 1;
                                        break;
                                    case 157:
                                        converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, pairCr);
                                        action = 4;
                                        break;
                                    case 158:
                                        // Each pair consumes one block of bytes: two samples plus
                                        // cb and Cr.
                                        bufferOffset += ywnjqh.llstbb(2);
                                        action = 3;
                                        break;
                                    case 159:
                                        action = 7;
                                        break;
                                    case 160:
                                        morePairs = true;
                                        pairDone = true;
                                        break;
                                    // An unknown action value sends dispatch back through its
                                    // cycle and skips the re-encoding below.
                                    default:
                                        dispatch = 5;
                                        continue;
                                }

                                if (!pairDone)
                                {
                                    action ^= ywnjqh.llstbb(263);
                                    dispatch = ywnjqh.llstbb(35);
                                }

                                break;
                            case 147:
                                action ^= ywnjqh.llstbb(263);
                                dispatch = ywnjqh.llstbb(35);
                                break;
                            default:
                                dispatch = ywnjqh.llstbb(35);
                                break;
                        }
                    }
                }

                // An odd width leaves one pixel after the pairs. It still reads a full block, uses
                // only the first sample, and advances the buffer by a full block so the next row
                // stays aligned.
                if ((width & ywnjqh.llstbb(1)) != 0)
                {
                    int cb = buffer[bufferOffset + ywnjqh.llstbb(6)];
                    int state = ywngpt.qdafes(83);
                    bool pixelDone = false;
                    while (!pixelDone)
                    {
                        state ^= ywnjqh.llstbb(237);
                        switch (state)
                        {
                            case -138:
                                rasterOffset += ywnjqh.llstbb(1);
                                state = -23;
                                break;
                            case -137:
                                // The tail pixel uses tailCr, which the preceding case loads from
                                // the block's Cr position.
                                converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, tailCr);
                                state = -27;
                                break;
                            case -136:
                                tailCr = buffer[bufferOffset + ywnjqh.llstbb(7)];
                                state = -28;
                                break;
                            case -135:
                                state = ywnjob.oqeocv(122);
                                break;
                            case -134:
                                pixelDone = true;
                                break;
                            default:
                                state = ywngpt.qdafes(83);
                                break;
                        }
                    }

                    // The full block step is needed even though only one sample was written.
                    bufferOffset += ywnjqh.llstbb(2);
                }

                // rasterOffset has already crossed the width, so adding rasterSkip reaches the
                // next row start. bufferSkip has already been scaled to bytes.
                rasterOffset += rasterSkip;
                bufferOffset += bufferSkip;
            } while ((height = height - ywnjqh.llstbb(1)) != 0);
        }

        /// <summary>
        /// Converts blocks that cover four raster rows, with many samples sharing one cb and one Cr
        /// byte. A setup step builds the row indices and decides between two paths. The fast path
        /// handles only whole blocks, while the slow path clips each block to the columns and rows
        /// that remain.
        /// </summary>
        private static void jchiup(ywnesb converter, int[] raster, int rasterOffset, int rasterSkip, int column,
            int row, int width, int height, byte[] buffer, int bufferOffset, int bufferSkip)
        {
            int thirdRow = 0, fourthRow = 0, rowAdvance = 0, cr = 0;
            // The four row indices are each one raster row apart. For example, rasterOffset 0,
            // width 10 and rasterSkip 2 give secondRow 12, and then thirdRow 24 and fourthRow 36.
            int secondRow = rasterOffset + width + rasterSkip;
            // The setup loop computes the row indices, rowAdvance and the byte skip. It also tests
            // height to decide whether the slow path is required.
            int setupState = ywnfsu.kqvtop(76);
            bool slowPath = false;
            bool setupDone = false;
            while (!setupDone)
            {
                setupState ^= ywnjqh.llstbb(221);
                switch (setupState + 149)
                {
                    case 0:
                        // The skip is rescaled into bytes for this block layout, with the multiply
                        // done before the division.
                        bufferSkip = bufferSkip * ywnjqh.llstbb(77) / ywnjqh.llstbb(2);
                        setupState = -28;
                        break;
                    case 1:
                        setupState = ywngpt.qdafes(71);
                        break;
                    case 2:
                        // rowAdvance is added after a block row. Since rasterOffset has already
                        // crossed one width, this moves all four indices past the band of rows the
                        // block row filled.
                        rowAdvance = ywnjqh.llstbb(7) * width + ywnjqh.llstbb(2) * rasterSkip;
                        setupState = -1;
                        break;
                    case 3:
                        // fourthRow depends on thirdRow, which depends on secondRow. The setup
                        // cases therefore have to run in that order.
                        fourthRow = thirdRow + width + rasterSkip;
                        setupState = -7;
                        break;
                    case 4:
                        thirdRow = secondRow + width + rasterSkip;
                        setupState = -6;
                        break;
                    case 5:
                        // If height has any of the tested bits set, the last band would be
                        // partial, so the slow path is chosen. Otherwise setup ends with slowPath
                        // still false.
                        if ((height & ywnjqh.llstbb(7)) == 0)
                        {
                            setupDone = true;
                        }
                        else
                        {
                            setupState = -27;
                        }

                        break;
                    case 6:
                        slowPath = true;
                        setupDone = true;
                        break;
                    default:
                        setupState = ywnfsu.kqvtop(76);
                        break;
                }
            }

            // The fast path needs both height and width to fill whole blocks. If either leaves a
            // remainder, the clipped loop further down runs instead.
            if (!slowPath && (width & ywnjqh.llstbb(7)) == 0)
            {
                // Each pass of this loop fills one full band of block rows.
                for (; height >= ywnjqh.llstbb(2); height -= ywnjqh.llstbb(2))
                {
                    // column counts whole blocks in the row. It is decremented inside the block's
                    // dispatch loop.
                    column = width >> ywnjqh.llstbb(6);
                    bool moreBlocks = false;
                    do
                    {
                        // One cb and one cr serve every sample in the block. Each sample's byte
                        // offset fixes both its row (which row index it uses) and its column
                        // offset.
                        int cb = buffer[bufferOffset + ywnjqh.llstbb(37)];
                        int action = ywngjv.kvmfey(100);
                        bool blockDone = false;
                        while (!blockDone)
                        {
                            action ^= ywnjqh.llstbb(263);
                            switch (action)
                            {
                                case -149:
                                    converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(1)],
                                        buffer[bufferOffset + ywnjqh.llstbb(1)], cb, cr);
                                    action = -17;
                                    break;
                                case -148:
                                    converter.jchitt(out raster[fourthRow], buffer[bufferOffset + ywnjqh.llstbb(73)],
                                        cb, cr);
                                    action = -22;
                                    break;
                                case -147:
                                    converter.jchitt(out raster[secondRow + ywnjqh.llstbb(1)],
                                        buffer[bufferOffset + ywnjqh.llstbb(29)], cb, cr);
                                    action = -31;
                                    break;
                                case -146:
                                    secondRow += ywnjqh.llstbb(2);
                                    action = -32;
                                    break;
                                case -145:
                                    converter.jchitt(out raster[thirdRow + ywnjqh.llstbb(7)],
                                        buffer[bufferOffset + ywnjqh.llstbb(4)], cb, cr);
                                    action = -12;
                                    break;
                                case -144:
                                    rasterOffset += ywnjqh.llstbb(2);
                                    action = ywnfsu.kqvtop(67);
                                    break;
                                case -143:
                                    converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, cr);
                                    action = -13;
                                    break;
                                case -142:
                                    converter.jchitt(out raster[fourthRow + ywnjqh.llstbb(1)],
                                        buffer[bufferOffset + ywnjqh.llstbb(74)], cb, cr);
                                    action = -27;
                                    break;
                                case -141:
                                    converter.jchitt(out raster[thirdRow + ywnjqh.llstbb(6)],
                                        buffer[bufferOffset + ywnjqh.llstbb(17)], cb, cr);
                                    action = -9;
                                    break;
                                case -140:
                                    converter.jchitt(out raster[thirdRow + ywnjqh.llstbb(1)],
                                        buffer[bufferOffset + ywnjqh.llstbb(34)], cb, cr);
                                    action = -21;
                                    break;
                                case -139:
                                    converter.jchitt(out raster[thirdRow], buffer[bufferOffset + ywnjqh.llstbb(8)],
                                        cb, cr);
                                    action = -20;
                                    break;
                                case -138:
                                    action = -18;
                                    break;
                                case -137:
                                    converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(6)],
                                        buffer[bufferOffset + ywnjqh.llstbb(6)], cb, cr);
                                    action = -28;
                                    break;
                                case -136:
                                    thirdRow += ywnjqh.llstbb(2);
                                    action = -230;
                                    break;
                                case -135:
                                    converter.jchitt(out raster[secondRow + ywnjqh.llstbb(6)],
                                        buffer[bufferOffset + ywnjqh.llstbb(5)], cb, cr);
                                    action = -30;
                                    break;
                                case -134:
                                    converter.jchitt(out raster[secondRow + ywnjqh.llstbb(7)],
                                        buffer[bufferOffset + ywnjqh.llstbb(35)], cb, cr);
                                    action = -19;
                                    break;
                                case -133:
                                    converter.jchitt(out raster[fourthRow + ywnjqh.llstbb(7)],
                                        buffer[bufferOffset + ywnjqh.llstbb(44)], cb, cr);
                                    action = -24;
                                    break;
                                case -132:
                                    converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(7)],
                                        buffer[bufferOffset + ywnjqh.llstbb(7)], cb, cr);
                                    action = -232;
                                    break;
                                case -131:
                                    converter.jchitt(out raster[fourthRow + ywnjqh.llstbb(6)],
                                        buffer[bufferOffset + ywnjqh.llstbb(75)], cb, cr);
                                    action = -29;
                                    break;
                                case -130:
                                    // After all samples are written, the buffer advances by one
                                    // full block. The case ordering depends on this coming after
                                    // the reads.
                                    bufferOffset += ywnjqh.llstbb(77);
                                    action = -231;
                                    break;
                                case -129:
                                    cr = buffer[bufferOffset + ywnjqh.llstbb(76)];
                                    action = -23;
                                    break;
                                case -128:
                                    converter.jchitt(out raster[secondRow], buffer[bufferOffset + ywnjqh.llstbb(2)],
                                        cb, cr);
                                    action = -11;
                                    break;
                                case -127:
                                    // The block counter is decremented before it is tested.
                                    // Reaching zero ends the row, otherwise the block's steps
                                    // start again.
                                    if ((column = column - ywnjqh.llstbb(1)) == 0)
                                    {
                                        moreBlocks = false;
                                        blockDone = true;
                                    }
                                    else
                                    {
                                        action = -229;
                                    }

                                    break;
                                case -126:
                                    fourthRow += ywnjqh.llstbb(2);
                                    action = -26;
                                    break;
                                case -125:
                                    moreBlocks = true;
                                    blockDone = true;
                                    break;
                                default:
                                    action = ywngjv.kvmfey(100);
                                    break;
                            }
                        }
                    } while (moreBlocks);

                    // After the row, every row index and the buffer cursor advance together. The
                    // dispatch loop below covers the remaining three indices and the byte skip.
                    rasterOffset += rowAdvance;
                    // In this loop each case moves one of secondRow, thirdRow, fourthRow or
                    // bufferOffset before the loop ends.
                    int step = ywngpt.qdafes(84);
                    bool advanced = false;
                    while (!advanced)
                    {
                        step ^= ywnjqh.llstbb(237);
                        switch (step)
                        {
                            case -144:
                                advanced = true;
                                break;
                            case -149:
                                bufferOffset += bufferSkip;
                                step = -29;
                                break;
                            case -148:
                                secondRow += rowAdvance;
                                step = -2;
                                break;
                            case -147:
                                thirdRow += rowAdvance;
                                step = -3;
                                break;
                            case -146:
                                fourthRow += rowAdvance;
                                step = -8;
                                break;
                            case -145:
                                step = -4;
                                break;
                            default:
                                step = ywngpt.qdafes(84);
                                break;
                        }
                    }
                }

                return;
            }

            // The slow path handles any width and height. Each block is clipped to the columns and
            // rows that remain.
            while (height > ywnjqh.llstbb(0))
            {
                // column restarts at the full width for every band of rows.
                column = width;
                while (column > ywnjqh.llstbb(0))
                {
                    // cb and crSample are read at the same offsets as in the fast path. A clipped
                    // block therefore reads from a full-size block of bytes.
                    int cb = buffer[bufferOffset + ywnjqh.llstbb(37)];
                    int crSample = buffer[bufferOffset + ywnjqh.llstbb(76)];
                    // written and columnWritten behave like switch fall-through. Once one write in
                    // a cascade happens, every later write in that cascade follows.
                    bool written = (ywnjqh.llstbb(0) != 0);
                    bool columnWritten = (ywnjqh.llstbb(0) != 0);
                    // A column count outside the tested range means the block is not clipped on
                    // the right, so the rightmost column is written and every column to its left
                    // follows.
                    if (column < ywnjqh.llstbb(1) || column > ywnjqh.llstbb(7))
                    {
                        written = (ywnjqh.llstbb(0) != 0);
                        // The height checks pick the first row to write. A height outside the
                        // range writes fourthRow and then falls through to the rows above, while
                        // the exact values start the cascade lower down.
                        if (height < ywnjqh.llstbb(1) || height > ywnjqh.llstbb(7))
                        {
                            converter.jchitt(out raster[fourthRow + ywnjqh.llstbb(7)],
                                buffer[bufferOffset + ywnjqh.llstbb(44)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        // A write here is triggered either by a matching height or by a row
                        // written just above in the cascade. Rows nearer rasterOffset are
                        // therefore always included.
                        if (height == ywnjqh.llstbb(7) || written)
                        {
                            converter.jchitt(out raster[thirdRow + ywnjqh.llstbb(7)],
                                buffer[bufferOffset + ywnjqh.llstbb(4)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(6) || written)
                        {
                            converter.jchitt(out raster[secondRow + ywnjqh.llstbb(7)],
                                buffer[bufferOffset + ywnjqh.llstbb(35)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(1) || written)
                        {
                            converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(7)],
                                buffer[bufferOffset + ywnjqh.llstbb(7)], cb, crSample);
                        }

                        columnWritten = (ywnjqh.llstbb(1) != 0);
                    }

                    // This column is written when it is the rightmost one left, or because a
                    // column to its right was written, which sets columnWritten.
                    if (column == ywnjqh.llstbb(7) || columnWritten)
                    {
                        written = (ywnjqh.llstbb(0) != 0);
                        if (height < ywnjqh.llstbb(1) || height > ywnjqh.llstbb(7))
                        {
                            converter.jchitt(out raster[fourthRow + ywnjqh.llstbb(6)],
                                buffer[bufferOffset + ywnjqh.llstbb(75)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(7) || written)
                        {
                            converter.jchitt(out raster[thirdRow + ywnjqh.llstbb(6)],
                                buffer[bufferOffset + ywnjqh.llstbb(17)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(6) || written)
                        {
                            converter.jchitt(out raster[secondRow + ywnjqh.llstbb(6)],
                                buffer[bufferOffset + ywnjqh.llstbb(5)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(1) || written)
                        {
                            converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(6)],
                                buffer[bufferOffset + ywnjqh.llstbb(6)], cb, crSample);
                        }

                        columnWritten = (ywnjqh.llstbb(1) != 0);
                    }

                    // The same row cascade repeats for each column, using that column's sample
                    // offsets in the block.
                    if (column == ywnjqh.llstbb(6) || columnWritten)
                    {
                        written = (ywnjqh.llstbb(0) != 0);
                        if (height < ywnjqh.llstbb(1) || height > ywnjqh.llstbb(7))
                        {
                            converter.jchitt(out raster[fourthRow + ywnjqh.llstbb(1)],
                                buffer[bufferOffset + ywnjqh.llstbb(74)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(7) || written)
                        {
                            converter.jchitt(out raster[thirdRow + ywnjqh.llstbb(1)],
                                buffer[bufferOffset + ywnjqh.llstbb(34)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(6) || written)
                        {
                            converter.jchitt(out raster[secondRow + ywnjqh.llstbb(1)],
                                buffer[bufferOffset + ywnjqh.llstbb(29)], cb, crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(1) || written)
                        {
                            converter.jchitt(out raster[rasterOffset + ywnjqh.llstbb(1)],
                                buffer[bufferOffset + ywnjqh.llstbb(1)], cb, crSample);
                        }

                        columnWritten = (ywnjqh.llstbb(1) != 0);
                    }

                    // The first column of a block is written in every case where any column was,
                    // and also when it is the only column left.
                    if (column == ywnjqh.llstbb(1) || columnWritten)
                    {
                        written = (ywnjqh.llstbb(0) != 0);
                        if (height < ywnjqh.llstbb(1) || height > ywnjqh.llstbb(7))
                        {
                            converter.jchitt(out raster[fourthRow], buffer[bufferOffset + ywnjqh.llstbb(73)], cb,
                                crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(7) || written)
                        {
                            converter.jchitt(out raster[thirdRow], buffer[bufferOffset + ywnjqh.llstbb(8)], cb,
                                crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(6) || written)
                        {
                            converter.jchitt(out raster[secondRow], buffer[bufferOffset + ywnjqh.llstbb(2)], cb,
                                crSample);
                            written = (ywnjqh.llstbb(1) != 0);
                        }

                        if (height == ywnjqh.llstbb(1) || written)
                        {
                            converter.jchitt(out raster[rasterOffset], buffer[bufferOffset], cb, crSample);
                        }
                    }

                    // A clipped block moves the row indices by the number of columns it actually
                    // covered and ends the row. A full block moves them by the whole block width.
                    if (column < ywnjqh.llstbb(2))
                    {
                        rasterOffset += column;
                        secondRow += column;
                        thirdRow += column;
                        fourthRow += column;
                        column = ywnjqh.llstbb(0);
                    }
                    else
                    {
                        rasterOffset += ywnjqh.llstbb(2);
                        secondRow += ywnjqh.llstbb(2);
                        thirdRow += ywnjqh.llstbb(2);
                        fourthRow += ywnjqh.llstbb(2);
                        column -= ywnjqh.llstbb(2);
                    }

                    // The buffer always advances by a full block, even for a clipped one, because
                    // the source stores whole blocks.
                    bufferOffset += ywnjqh.llstbb(77);
                }

                // If the band just done held the last rows, the method ends here, without adding a
                // row skip after the final band.
                if (height <= ywnjqh.llstbb(2))
                {
                    break;
                }

                height -= ywnjqh.llstbb(2);
                // All four row indices move by rowAdvance together, keeping them one raster row
                // apart for the next band.
                rasterOffset += rowAdvance;
                secondRow += rowAdvance;
                thirdRow += rowAdvance;
                fourthRow += rowAdvance;
                bufferOffset += bufferSkip;
            }
        }
    }
}

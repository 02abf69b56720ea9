/*
 * Converts rectangles of source samples held in a byte array into int pixels, with one private
 * static routine per source layout, all sharing the same parameter list. Every routine walks
 * height rows of width columns, reads components from data starting at offset, and writes into
 * pixels starting at pixelIndex, moving both positions on by a row gap at the end of each row or
 * row pair. The per-pixel work sits inside switch-driven dispatch loops whose next case is chosen
 * by XOR-ing state variables with values from ubepde.sqfaer and similar helpers, so renumbering or
 * reordering a case changes which work runs. The converter argument supplies the per-pixel stride
 * ixekfp, the ixekgd colour converter and the instance hlxnei overload used by the two routines
 * that write through an out destination.
 */
namespace IronPdf.Extensions
{
    internal partial class ubelib
    {
        /// <summary>
        /// Reads four bytes per source pixel, at offset and at offset plus ubepde.sqfaer(1), (2)
        /// and (6), and treats the last as alpha. The dispatch loop holds cases that scale red,
        /// green and blue by that alpha, pack the four values with hlxnei and move pixelIndex on.
        /// The source offset is advanced only after the dispatch finishes.
        /// </summary>
        private static void hlxneu(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            // Channel values live outside the pixel loops so a value set by one dispatch case is
            // still there when the packing case reads it; they are not reset between pixels.
            int red = default, green = default, blue = default;
            // Per-pixel source stride comes from the converter, and offset grows by it once per
            // column.
            int bytesPerPixel = converter.ixekfp;
            // Dispatch state persists across pixels. Every case that jumps to case 3 assigns
            // action first, and every case that jumps to case 5 assigns route first, so those XORs
            // never see a value left from an earlier pixel; phase can carry over through case 11.
            int action = 0, phase = 0, route = 0;
            // dataSkip arrives in source pixels and is turned into bytes here, since it is added
            // straight to offset after each row; with converter.ixekfp equal to 4, a skip of 3
            // pixels becomes 12 bytes.
            dataSkip *= bytesPerPixel;
            while (true)
            {
                // Row countdown: the test uses the count from before the decrement, so height is
                // lowered on every pass, including the one that exits, and one row is processed
                // per pass while the old count stays above ubepde.sqfaer(0).
                int rowsLeft = height;
                height = rowsLeft - ubepde.sqfaer(1);
                if (rowsLeft <= ubepde.sqfaer(0))
                {
                    break;
                }
                // The column counter restarts from width for every row and follows the same
                // test-then-decrement pattern as the rows.
                column = width;
                while (true)
                {
                    int columnsLeft = column;
                    column = columnsLeft - ubepde.sqfaer(1);
                    if (columnsLeft <= ubepde.sqfaer(0))
                    {
                        break;
                    }
                    // Alpha is read before the dispatch starts and held for the whole pixel, so
                    // every channel scaled in this pass uses the same alpha.
                    int alpha = data[offset + ubepde.sqfaer(6)];
                    // Dispatch entry is case 12, which seeds action and phase; the loop runs until
                    // step becomes 19, which only case 8 sets, when phase is 168 and action is
                    // 185.
                    int step = 12;
                    while (step != 19)
                    {
                        switch (step)
                        {
                            // Case 3 is the return path of every work case: it XORs the small
                            // action value that case left into the selector that case 8 later
                            // switches on.
                            case 3:
                                action ^= ubepde.sqfaer(483);
                                step = 10;
                                break;
                            case 4:
                                phase ^= ubepde.sqfaer(622);
                                step = 7;
                                break;
                            // Case 5 XORs route and offsets the result by 177; only four results
                            // lead to cases 8 to 11, and any other falls back to case 7, which
                            // loads a fresh route from ubemjd.egohrb and tries again.
                            case 5:
                                route ^= ubepde.sqfaer(982);
                                switch (route + 177)
                                {
                                    case 0:
                                        step = 8;
                                        break;
                                    case 1:
                                        step = 9;
                                        break;
                                    case 2:
                                        step = 10;
                                        break;
                                    case 3:
                                        step = 11;
                                        break;
                                    default:
                                        step = 7;
                                        break;
                                }
                                break;
                            case 7:
                                route = ubemjd.egohrb(136);
                                step = 5;
                                break;
                            // Case 8 is the hub: phase chooses between re-seeding phase, going
                            // back to case 12 or case 3, or switching on action, where 179 to 184
                            // select the six work cases and 185 ends the dispatch for this pixel.
                            case 8:
                                switch (phase)
                                {
                                    case 167:
                                        phase = ubepde.sqfaer(41);
                                        step = 4;
                                        break;
                                    case 168:
                                        switch (action)
                                        {
                                            case 179:
                                                step = 13;
                                                break;
                                            case 180:
                                                step = 14;
                                                break;
                                            case 181:
                                                step = 15;
                                                break;
                                            case 182:
                                                step = 16;
                                                break;
                                            case 183:
                                                step = 17;
                                                break;
                                            case 184:
                                                step = 18;
                                                break;
                                            case 185:
                                                step = 19;
                                                break;
                                            // An action value outside the known range does not
                                            // throw; phase is reset and control returns through
                                            // case 4 and case 7 to pick a new route.
                                            default:
                                                phase = 26;
                                                step = 4;
                                                break;
                                        }
                                        break;
                                    case 169:
                                        step = 12;
                                        break;
                                    case 170:
                                        step = 3;
                                        break;
                                    // Unknown phase values send control back to case 5 with a
                                    // fixed route rather than failing.
                                    default:
                                        route = -32;
                                        step = 5;
                                        break;
                                }
                                break;
                            case 9:
                                route = ubemei.bskurd(109);
                                step = 5;
                                break;
                            // Case 10 assigns both phase and route at once, so the next pass
                            // through case 5 and case 8 is decided by these two seeds.
                            case 10:
                                phase = ubepde.sqfaer(89);
                                route = -29;
                                step = 5;
                                break;
                            case 11:
                                step = 4;
                                break;
                            // Entry case: seeds action from ubepde.sqfaer and phase with a fixed
                            // value before the first XOR in case 4.
                            case 12:
                                action = ubepde.sqfaer(93);
                                phase = 25;
                                step = 4;
                                break;
                            // Packs the current red, green, blue and alpha into one int at
                            // pixelIndex; the channel cases must have run for this pixel first, or
                            // the locals still hold the previous pixel's values or their defaults.
                            case 13:
                                pixels[pixelIndex] = hlxnei(red, green, blue, alpha);
                                action = 30;
                                step = 3;
                                break;
                            // Destination index moves by ubepde.sqfaer(1) inside the dispatch
                            // while the source offset moves after it; both must happen once per
                            // column or source and destination rows drift apart.
                            case 14:
                                pixelIndex += ubepde.sqfaer(1);
                                action = 19;
                                step = 3;
                                break;
                            // Each colour is multiplied by alpha, ubepde.sqfaer(265) is added, and
                            // the sum is divided by ubepde.sqfaer(27) in integer arithmetic, so
                            // the added term is applied before truncation. Green and blue use the
                            // same formula on the bytes at offset plus ubepde.sqfaer(1) and (2).
                            case 15:
                                red = (data[offset] * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                                action = 18;
                                step = 3;
                                break;
                            case 16:
                                blue = (data[offset + ubepde.sqfaer(2)] * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                                action = 25;
                                step = 3;
                                break;
                            case 17:
                                action = 29;
                                step = 3;
                                break;
                            case 18:
                                green = (data[offset + ubepde.sqfaer(1)] * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                                action = 28;
                                step = 3;
                                break;
                        }
                    }
                    // Source advance happens only after the dispatch ends, so all four reads of
                    // this pixel used the same offset.
                    offset += bytesPerPixel;
                }
                // At row end pixelSkip jumps the destination over entries beyond the written
                // width, and the byte-scaled dataSkip does the same for the source.
                pixelIndex += pixelSkip;
                offset += dataSkip;
            }
        }

        /// <summary>
        /// Same alpha-scaling flow as hlxneu, but the components come from a short array that
        /// ubelhh.rshvot builds from data and offset, indexed by sampleIndex in that array's
        /// elements, and every sample goes through the one-argument hlxnei before arithmetic. A
        /// setup dispatch before the loops prepares samples, sampleIndex and the scaled dataSkip;
        /// the pixel loops then use a single key that is XOR-ed on each pass to choose the next
        /// case.
        /// </summary>
        private static void hlxnex(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            // samples stays null until setup case 11 runs; the pixel loop indexes it without a
            // check, so the setup dispatch must reach that case first.
            short[] samples = default;
            int sampleIndex = default, red = default, green = default, blue = default;
            // Per-pixel stride counted in elements of samples, not in bytes; sampleIndex grows by
            // it per column.
            int samplesPerPixel = converter.ixekfp;
            int action = 0, route = 0, key = 0;
            // Setup dispatch: starts at case 6 and ends when case 4 finds action minus 178 equal
            // to 4. Cases 9, 11 and 12 hold the three setup tasks, and case 1 maps route plus 178
            // onto cases 4, 6, 7 or 8, falling back to case 3 to reload route from ubepbm.qhsiug
            // otherwise.
            int step = 6;
            while (step != 13)
            {
                switch (step)
                {
                    case 0:
                        action ^= ubepde.sqfaer(776);
                        step = 3;
                        break;
                    case 1:
                        route ^= ubepde.sqfaer(485);
                        switch (route + 178)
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
                    case 3:
                        route = ubepbm.qhsiug(112);
                        step = 1;
                        break;
                    case 4:
                        switch (action - 178)
                        {
                            case 0:
                                step = 9;
                                break;
                            case 1:
                                step = 10;
                                break;
                            case 2:
                                step = 11;
                                break;
                            case 3:
                                step = 12;
                                break;
                            case 4:
                                step = 13;
                                break;
                            default:
                                step = 5;
                                break;
                        }
                        break;
                    case 5:
                        route = ubepbm.qhsiug(114);
                        step = 1;
                        break;
                    case 6:
                        action = ubepde.sqfaer(28);
                        route = -6;
                        step = 1;
                        break;
                    case 7:
                        route = -5;
                        step = 1;
                        break;
                    case 8:
                        step = 0;
                        break;
                    case 9:
                        // sampleIndex starts from ubepde.sqfaer(0) rather than from offset; offset
                        // is handed to rshvot instead of being added to the sample index.
                        sampleIndex = ubepde.sqfaer(0);
                        action = 6;
                        step = 0;
                        break;
                    case 10:
                        action = 3;
                        step = 0;
                        break;
                    case 11:
                        // The whole length of data is passed as the third argument, not a size
                        // worked out from width and height.
                        samples = ubelhh.rshvot(data, offset, data.Length);
                        action = 2;
                        step = 0;
                        break;
                    case 12:
                        // dataSkip becomes a count of samples here, matching how sampleIndex is
                        // advanced after each row.
                        dataSkip *= samplesPerPixel;
                        action = 4;
                        step = 0;
                        break;
                }
            }
            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - ubepde.sqfaer(1);
                if (rowsLeft <= ubepde.sqfaer(0))
                {
                    break;
                }
                column = width;
                while (true)
                {
                    int columnsLeft = column;
                    column = columnsLeft - ubepde.sqfaer(1);
                    if (columnsLeft <= ubepde.sqfaer(0))
                    {
                        break;
                    }
                    // Alpha goes through hlxnei like the colour samples, so both sides of the
                    // scaling formula use values as hlxnei returns them.
                    int alpha = hlxnei(samples[sampleIndex + ubepde.sqfaer(6)]);
                    // Per-pixel dispatch: key is seeded from ubepde.sqfaer(91) and XOR-ed with
                    // ubepde.sqfaer(980) on every pass; each work case leaves a small value that
                    // the next XOR turns into another case, and reaching 183 ends the pixel. Any
                    // unexpected key falls to the default and restarts from the seed.
                    key = ubepde.sqfaer(91);
                    while (true)
                    {
                        key ^= ubepde.sqfaer(980);
                        if (key == 183)
                        {
                            break;
                        }
                        switch (key)
                        {
                            case 177:
                                pixels[pixelIndex] = hlxnei(red, green, blue, alpha);
                                key = 26;
                                break;
                            case 178:
                                key = 28;
                                break;
                            case 179:
                                red = (hlxnei(samples[sampleIndex]) * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                                key = 27;
                                break;
                            case 180:
                                pixelIndex += ubepde.sqfaer(1);
                                key = ubepde.sqfaer(87);
                                break;
                            case 181:
                                green = (hlxnei(samples[sampleIndex + ubepde.sqfaer(1)]) * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                                key = 24;
                                break;
                            case 182:
                                blue = (hlxnei(samples[sampleIndex + ubepde.sqfaer(2)]) * alpha + ubepde.sqfaer(265)) / ubepde.sqfaer(27);
                                key = 31;
                                break;
                            default:
                                key = ubepde.sqfaer(91);
                                break;
                        }
                    }
                    // Samples advance after the key loop, so every read inside it uses the current
                    // sampleIndex.
                    sampleIndex += samplesPerPixel;
                }
                pixelIndex += pixelSkip;
                // Relies on setup case 12 having scaled dataSkip; otherwise the row gap would be
                // counted in pixels instead of samples.
                sampleIndex += dataSkip;
            }
        }

        /// <summary>
        /// Turns four bytes per pixel into red, green and blue, packed with an alpha byte from
        /// offset plus ubepde.sqfaer(3). The byte at offset plus ubepde.sqfaer(6) is subtracted
        /// from ubepde.sqfaer(27) to give black, and each colour is black times (ubepde.sqfaer(27)
        /// minus its byte) divided by ubepde.sqfaer(27). Columns are handled in full blocks of
        /// ubepde.sqfaer(7) and then a tail, and both the source offset and pixelIndex move inside
        /// the dispatch rather than after it.
        /// </summary>
        private static void hlxney(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            // alpha serves the block loop and remainderAlpha the tail loop; the packing cases read
            // whichever value was last stored, so the alpha case must run before packing in each
            // pass.
            short alpha = default, remainderAlpha = default;
            int bytesPerPixel = converter.ixekfp;
            int action = 0, route = 0, key = 0;
            // dataSkip is scaled from pixels to bytes before the loops, as in the other routines
            // that read converter.ixekfp.
            dataSkip *= bytesPerPixel;
            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - ubepde.sqfaer(1);
                if (rowsLeft <= ubepde.sqfaer(0))
                {
                    break;
                }
                // remaining counts the columns still to convert in this row and is reset from
                // width for every row.
                int remaining = width;
                // Full blocks: while at least ubepde.sqfaer(7) columns remain, the inner loop
                // converts that many pixels and remaining drops by the same amount, so the loop
                // exits only with fewer than ubepde.sqfaer(7) columns left.
                while (remaining >= ubepde.sqfaer(7))
                {
                    for (int block = ubepde.sqfaer(0); block < ubepde.sqfaer(7); block += ubepde.sqfaer(1))
                    {
                        // Colours are computed before the dispatch because the dispatch moves
                        // offset forward; a read after that case would take bytes from the next
                        // pixel. The results are stored as short and widened back to int for
                        // hlxnei.
                        short black = (short)(ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(6)]);
                        short red = (short)(black * (ubepde.sqfaer(27) - data[offset]) / ubepde.sqfaer(27));
                        short green = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(1)]) / ubepde.sqfaer(27));
                        short blue = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(2)]) / ubepde.sqfaer(27));
                        // Dispatch entry is case 10, which seeds action and route; the loop ends
                        // at step 12, which only case 8 sets, when action is 172.
                        int step = 10;
                        while (step != 12)
                        {
                            switch (step)
                            {
                                case 4:
                                    // Case 4 XORs the small value left by a work case into action;
                                    // case 7 then reloads route with a fixed seed so case 5 can
                                    // lead to case 8.
                                    action ^= ubepde.sqfaer(485);
                                    step = 7;
                                    break;
                                case 5:
                                    // route XOR ubepde.sqfaer(271), minus 167, maps onto cases 8
                                    // to 11; any other result returns to case 7.
                                    route ^= ubepde.sqfaer(271);
                                    switch (route - 167)
                                    {
                                        case 0:
                                            step = 8;
                                            break;
                                        case 1:
                                            step = 9;
                                            break;
                                        case 2:
                                            step = 10;
                                            break;
                                        case 3:
                                            step = 11;
                                            break;
                                        default:
                                            step = 7;
                                            break;
                                    }
                                    break;
                                case 7:
                                    route = ubepde.sqfaer(47);
                                    step = 5;
                                    break;
                                // In case 8, action 167 to 171 select the per-pixel work: advance
                                // pixelIndex, read alpha, pass through, advance offset and pack;
                                // 172 exits and anything else reloads route.
                                case 8:
                                    switch (action)
                                    {
                                        case 167:
                                            pixelIndex += ubepde.sqfaer(1);
                                            action = 1;
                                            step = 4;
                                            break;
                                        case 168:
                                            // Alpha is read from offset plus ubepde.sqfaer(3), so
                                            // to stay with this pixel it has to run before the
                                            // offset advance case in the same pass.
                                            alpha = data[offset + ubepde.sqfaer(3)];
                                            action = 0;
                                            step = 4;
                                            break;
                                        case 169:
                                            action = ubepde.sqfaer(2);
                                            step = 4;
                                            break;
                                        case 170:
                                            // Source offset moves inside the dispatch here, unlike
                                            // hlxneu, so the block loop itself does not advance
                                            // it.
                                            offset += bytesPerPixel;
                                            action = 7;
                                            step = 4;
                                            break;
                                        case 171:
                                            pixels[pixelIndex] = hlxnei((int)red, (int)green, (int)blue, (int)alpha);
                                            action = 12;
                                            step = 4;
                                            break;
                                        case 172:
                                            step = 12;
                                            break;
                                        default:
                                            route = ubepde.sqfaer(1);
                                            step = 5;
                                            break;
                                    }
                                    break;
                                case 9:
                                    route = 0;
                                    step = 5;
                                    break;
                                case 10:
                                    action = ubepde.sqfaer(6);
                                    route = 2;
                                    step = 5;
                                    break;
                                case 11:
                                    step = 4;
                                    break;
                            }
                        }
                    }
                    remaining -= ubepde.sqfaer(7);
                }
                // Tail: runs only when remaining is above ubepde.sqfaer(0) and at most
                // ubepde.sqfaer(35); the block loop has already left fewer than ubepde.sqfaer(7)
                // columns.
                if (remaining > ubepde.sqfaer(0) && remaining <= ubepde.sqfaer(35) && remaining > ubepde.sqfaer(0))
                {
                    for (int left = remaining; left > ubepde.sqfaer(0); left -= ubepde.sqfaer(1))
                    {
                        short black = (short)(ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(6)]);
                        short red = (short)(black * (ubepde.sqfaer(27) - data[offset]) / ubepde.sqfaer(27));
                        short green = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(1)]) / ubepde.sqfaer(27));
                        short blue = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(2)]) / ubepde.sqfaer(27));
                        // Tail dispatch uses one key: seeded from ubepde.sqfaer(88), XOR-ed with
                        // ubepde.sqfaer(483) on each pass, ending at 181. Cases 176 to 180 read
                        // the tail alpha, advance offset, pack, pass through and advance
                        // pixelIndex.
                        key = ubepde.sqfaer(88);
                        while (true)
                        {
                            key ^= ubepde.sqfaer(483);
                            if (key == 181)
                            {
                                break;
                            }
                            switch (key)
                            {
                                case 176:
                                    remainderAlpha = data[offset + ubepde.sqfaer(3)];
                                    key = 24;
                                    break;
                                case 177:
                                    offset += bytesPerPixel;
                                    key = 31;
                                    break;
                                case 178:
                                    pixels[pixelIndex] = hlxnei((int)red, (int)green, (int)blue, (int)remainderAlpha);
                                    key = ubepde.sqfaer(92);
                                    break;
                                case 179:
                                    key = 25;
                                    break;
                                case 180:
                                    pixelIndex += ubepde.sqfaer(1);
                                    key = 27;
                                    break;
                                default:
                                    key = ubepde.sqfaer(88);
                                    break;
                            }
                        }
                    }
                }
                // Row end: pixelSkip and the byte-scaled dataSkip move both positions to the next
                // row.
                pixelIndex += pixelSkip;
                offset += dataSkip;
            }
        }

        /// <summary>
        /// Same block-and-tail conversion as hlxney, computing black and the three colours from the
        /// same four bytes, but without alpha: the three-argument hlxnei packs only red, green and
        /// blue. Dispatch seeds come from ubemjd.egohrb, ubeneg.ygctiw, ubepbm.qhsiug and
        /// ubeopz.ffnjji.uuavnf, and the work cases are matched on negative action and key values.
        /// </summary>
        private static void hlxnez(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            int bytesPerPixel = converter.ixekfp;
            int action = 0, route = 0, key = 0;
            dataSkip *= bytesPerPixel;
            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - ubepde.sqfaer(1);
                if (rowsLeft <= ubepde.sqfaer(0))
                {
                    break;
                }
                int remaining = width;
                while (remaining >= ubepde.sqfaer(7))
                {
                    for (int block = ubepde.sqfaer(0); block < ubepde.sqfaer(7); block += ubepde.sqfaer(1))
                    {
                        // As in hlxney, colours are computed before the dispatch, because a case
                        // inside it advances offset to the next pixel.
                        short black = (short)(ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(6)]);
                        short red = (short)(black * (ubepde.sqfaer(27) - data[offset]) / ubepde.sqfaer(27));
                        short green = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(1)]) / ubepde.sqfaer(27));
                        short blue = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(2)]) / ubepde.sqfaer(27));
                        // Dispatch entry is case 8, which loads action from ubemjd.egohrb; the
                        // loop ends at step 12, which only case 9 sets, when action is -164.
                        int step = 8;
                        while (step != 12)
                        {
                            switch (step)
                            {
                                case 4:
                                    action ^= ubepde.sqfaer(622);
                                    step = 7;
                                    break;
                                case 5:
                                    route ^= ubepde.sqfaer(981);
                                    switch (route - 173)
                                    {
                                        case 0:
                                            step = 8;
                                            break;
                                        case 1:
                                            step = 9;
                                            break;
                                        case 2:
                                            step = 10;
                                            break;
                                        case 3:
                                            step = 11;
                                            break;
                                        default:
                                            step = 7;
                                            break;
                                    }
                                    break;
                                case 7:
                                    route = ubepde.sqfaer(1);
                                    step = 5;
                                    break;
                                case 8:
                                    action = ubemjd.egohrb(152);
                                    route = 31;
                                    step = 5;
                                    break;
                                case 9:
                                    // Case 9 selects work by action: -168 packs, -167 passes
                                    // through, -166 advances offset, -165 advances pixelIndex and
                                    // reloads action from ubeneg.ygctiw, and -164 exits.
                                    switch (action)
                                    {
                                        case -168:
                                            pixels[pixelIndex] = hlxnei((int)red, (int)green, (int)blue);
                                            action = -24;
                                            step = 4;
                                            break;
                                        case -167:
                                            action = -22;
                                            step = 4;
                                            break;
                                        case -166:
                                            offset += bytesPerPixel;
                                            action = -17;
                                            step = 4;
                                            break;
                                        case -165:
                                            pixelIndex += ubepde.sqfaer(1);
                                            action = ubeneg.ygctiw(149);
                                            step = 4;
                                            break;
                                        case -164:
                                            step = 12;
                                            break;
                                        default:
                                            route = 2;
                                            step = 5;
                                            break;
                                    }
                                    break;
                                case 10:
                                    route = ubepde.sqfaer(0);
                                    step = 5;
                                    break;
                                case 11:
                                    step = 4;
                                    break;
                            }
                        }
                    }
                    remaining -= ubepde.sqfaer(7);
                }
                // Tail after the full blocks, under the same bounds on remaining as in hlxney.
                if (remaining > ubepde.sqfaer(0) && remaining <= ubepde.sqfaer(35) && remaining > ubepde.sqfaer(0))
                {
                    for (int left = remaining; left > ubepde.sqfaer(0); left -= ubepde.sqfaer(1))
                    {
                        short black = (short)(ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(6)]);
                        short red = (short)(black * (ubepde.sqfaer(27) - data[offset]) / ubepde.sqfaer(27));
                        short green = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(1)]) / ubepde.sqfaer(27));
                        short blue = (short)(black * (ubepde.sqfaer(27) - data[offset + ubepde.sqfaer(2)]) / ubepde.sqfaer(27));
                        // Tail key is seeded from ubeopz.ffnjji.uuavnf(119) and reloaded from it
                        // by the default case; after each XOR with ubepde.sqfaer(483) the loop
                        // stops at -169.
                        key = ubeopz.ffnjji.uuavnf(119);
                        while (true)
                        {
                            key ^= ubepde.sqfaer(483);
                            if (key == -169)
                            {
                                break;
                            }
                            switch (key)
                            {
                                case -173:
                                    pixels[pixelIndex] = hlxnei((int)red, (int)green, (int)blue);
                                    key = ubepbm.qhsiug(116);
                                    break;
                                case -172:
                                    key = -2;
                                    break;
                                case -171:
                                    pixelIndex += ubepde.sqfaer(1);
                                    key = -4;
                                    break;
                                case -170:
                                    offset += bytesPerPixel;
                                    key = -3;
                                    break;
                                default:
                                    key = ubeopz.ffnjji.uuavnf(119);
                                    break;
                            }
                        }
                    }
                }
                pixelIndex += pixelSkip;
                offset += dataSkip;
            }
        }

        /// <summary>
        /// Converts pixels of ubepde.sqfaer(6) bytes through two calls on converter.ixekgd. The
        /// first byte, read unsigned, and the next two, read as signed bytes, go into the tlytxp
        /// overload that yields three floats. A second tlytxp overload inside the dispatch turns
        /// those floats into integer red, green and blue for the three-argument hlxnei. The first
        /// conversion runs once per pixel before the dispatch, and the source offset advances after
        /// it.
        /// </summary>
        private static void hlxnfa(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            // These receive the output of the second tlytxp call and are read by the packing case;
            // they carry over between pixels.
            int red = default, green = default, blue = default;
            int action = 0, phase = 0, route = 0;
            // The per-pixel stride here is ubepde.sqfaer(6) instead of converter.ixekfp, and
            // dataSkip is scaled by the same value so the row gap is in bytes.
            dataSkip *= ubepde.sqfaer(6);
            while (true)
            {
                int rowsLeft = height;
                height = rowsLeft - ubepde.sqfaer(1);
                if (rowsLeft <= ubepde.sqfaer(0))
                {
                    break;
                }
                column = width;
                while (true)
                {
                    int columnsLeft = column;
                    column = columnsLeft - ubepde.sqfaer(1);
                    if (columnsLeft <= ubepde.sqfaer(0))
                    {
                        break;
                    }
                    float lightness, axisA, axisB;
                    // The (sbyte) casts sign-extend the second and third bytes: a byte of 200
                    // becomes -56, while 100 stays 100. The first byte is widened without a sign,
                    // so 200 stays 200.
                    converter.ixekgd.tlytxp((int)data[offset], (int)(sbyte)data[offset + ubepde.sqfaer(1)], (int)(sbyte)data[offset + ubepde.sqfaer(2)], out lightness, out axisA, out axisB);
                    // Dispatch entry is case 12; it ends at step 16, which only case 14 sets, when
                    // action is 178.
                    int step = 12;
                    while (step != 16)
                    {
                        switch (step)
                        {
                            case 2:
                                action ^= ubepde.sqfaer(478);
                                step = 9;
                                break;
                            case 3:
                                phase ^= ubepde.sqfaer(980);
                                step = 6;
                                break;
                            case 4:
                                route ^= ubepde.sqfaer(981);
                                switch (route + 175)
                                {
                                    case 0:
                                        step = 7;
                                        break;
                                    case 1:
                                        step = 9;
                                        break;
                                    case 2:
                                        step = 10;
                                        break;
                                    case 3:
                                        step = 11;
                                        break;
                                    default:
                                        step = 6;
                                        break;
                                }
                                break;
                            case 6:
                                route = ubemjd.egohrb(136);
                                step = 4;
                                break;
                            case 7:
                                switch (phase - 176)
                                {
                                    case 0:
                                        step = 12;
                                        break;
                                    case 1:
                                        step = 13;
                                        break;
                                    case 2:
                                        step = 14;
                                        break;
                                    case 3:
                                        step = 15;
                                        break;
                                    default:
                                        step = 8;
                                        break;
                                }
                                break;
                            case 8:
                                route = -3;
                                step = 4;
                                break;
                            case 9:
                                phase = ubepde.sqfaer(90);
                                route = -5;
                                step = 4;
                                break;
                            case 10:
                                route = ubepbm.qhsiug(105);
                                step = 4;
                                break;
                            case 11:
                                step = 3;
                                break;
                            case 12:
                                action = ubepde.sqfaer(85);
                                phase = 29;
                                step = 3;
                                break;
                            case 13:
                                phase = ubepde.sqfaer(93);
                                step = 3;
                                break;
                            // Case 14 picks work by action: 174 passes through, 175 packs, 176
                            // advances pixelIndex and 177 runs the float-to-integer conversion.
                            // The packing case reads red, green and blue as they stand, so case
                            // 177 must run first for this pixel's colours to be used.
                            case 14:
                                switch (action)
                                {
                                    case 174:
                                        action = 9;
                                        step = 2;
                                        break;
                                    case 175:
                                        pixels[pixelIndex] = hlxnei(red, green, blue);
                                        action = 23;
                                        step = 2;
                                        break;
                                    case 176:
                                        pixelIndex += ubepde.sqfaer(1);
                                        action = ubepde.sqfaer(84);
                                        step = 2;
                                        break;
                                    case 177:
                                        // The out parameters overwrite red, green and blue with
                                        // integer results from the three floats computed before
                                        // the dispatch.
                                        converter.ixekgd.tlytxp(lightness, axisA, axisB, out red, out green, out blue);
                                        action = 8;
                                        step = 2;
                                        break;
                                    case 178:
                                        step = 16;
                                        break;
                                    default:
                                        phase = 30;
                                        step = 3;
                                        break;
                                }
                                break;
                            case 15:
                                step = 2;
                                break;
                        }
                    }
                    // Source offset moves by the fixed stride after the dispatch, so both tlytxp
                    // inputs came from the same pixel.
                    offset += ubepde.sqfaer(6);
                }
                pixelIndex += pixelSkip;
                offset += dataSkip;
            }
        }

        /// <summary>
        /// Converts a source where a block of pixels spanning two rows shares one pair of chroma
        /// bytes. In each group, the bytes at offset and at offset plus ubepde.sqfaer(1), (2) and
        /// (6) go to the top-left, top-right, bottom-left and bottom-right pixels, and offset plus
        /// (3) and (28) give chromaB and chromaR. Two destination rows are written at once through
        /// pixelIndex and nextRowIndex, then a leftover column and a leftover row are handled
        /// separately, each pixel being written by converter.hlxnei with an out destination.
        /// </summary>
        private static void hlxnfb(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            // chromaR is assigned inside the dispatch by case 9, so the luma cases use whatever
            // value it last held; case 9 must run before them for the group's own chroma to be
            // used. The other two serve the odd-column and last-row paths.
            int chromaR = default, oddChromaR = default, lastRowChromaR = default;
            int route = 0, key = 0;
            // dataSkip is divided before it is multiplied, so any remainder of the integer
            // division is dropped before scaling to group bytes.
            dataSkip = dataSkip / ubepde.sqfaer(2) * ubepde.sqfaer(34);
            // nextRowIndex starts one destination row below pixelIndex, a row being width entries
            // plus the pixelSkip gap: with pixelIndex 0, width 10 and pixelSkip 2 it starts at 12.
            int nextRowIndex = pixelIndex + width + pixelSkip;
            // Paired rows: the loop runs while at least ubepde.sqfaer(2) rows remain and lowers
            // height by that amount at the bottom, leaving any single row for the code after the
            // loop.
            while (height >= ubepde.sqfaer(2))
            {
                column = width;
                // Column groups: each pass converts one group and lowers column by
                // ubepde.sqfaer(2); a leftover column is handled after the loop.
                while (column >= ubepde.sqfaer(2))
                {
                    // chromaB is read before the dispatch because case 10 moves offset to the next
                    // group, and a later read would pick up the next group's byte.
                    int chromaB = data[offset + ubepde.sqfaer(3)];
                    int step = 5;
                    // Dispatch entry is case 5, which reloads route from ubepbm.qhsiug; case 3
                    // XORs route with ubepde.sqfaer(981) and maps route plus 179 onto cases 6 to
                    // 15, with 15 ending the group and any other result returning to case 5.
                    while (step != 15)
                    {
                        switch (step)
                        {
                            case 3:
                                route ^= ubepde.sqfaer(981);
                                switch (route + 179)
                                {
                                    case 0:
                                        step = 6;
                                        break;
                                    case 1:
                                        step = 7;
                                        break;
                                    case 2:
                                        step = 8;
                                        break;
                                    case 3:
                                        step = 9;
                                        break;
                                    case 4:
                                        step = 10;
                                        break;
                                    case 5:
                                        step = 11;
                                        break;
                                    case 6:
                                        step = 12;
                                        break;
                                    case 7:
                                        step = 13;
                                        break;
                                    case 8:
                                        step = 14;
                                        break;
                                    case 9:
                                        step = 15;
                                        break;
                                    default:
                                        step = 5;
                                        break;
                                }
                                break;
                            case 5:
                                route = ubepbm.qhsiug(116);
                                step = 3;
                                break;
                            case 6:
                                converter.hlxnei(out pixels[nextRowIndex + ubepde.sqfaer(1)], (int)data[offset + ubepde.sqfaer(6)], chromaB, chromaR);
                                route = -6;
                                step = 3;
                                break;
                            case 7:
                                converter.hlxnei(out pixels[pixelIndex], (int)data[offset], chromaB, chromaR);
                                route = -3;
                                step = 3;
                                break;
                            case 8:
                                converter.hlxnei(out pixels[nextRowIndex], (int)data[offset + ubepde.sqfaer(2)], chromaB, chromaR);
                                route = -30;
                                step = 3;
                                break;
                            case 9:
                                chromaR = data[offset + ubepde.sqfaer(28)];
                                route = -31;
                                step = 3;
                                break;
                            case 10:
                                // Moving offset inside the dispatch means any luma or chroma case
                                // that runs after this one reads the next group's bytes, so the
                                // order set by the route values matters.
                                offset += ubepde.sqfaer(34);
                                route = -7;
                                step = 3;
                                break;
                            case 11:
                                converter.hlxnei(out pixels[pixelIndex + ubepde.sqfaer(1)], (int)data[offset + ubepde.sqfaer(1)], chromaB, chromaR);
                                route = -32;
                                step = 3;
                                break;
                            case 12:
                                // pixelIndex and nextRowIndex both advance by ubepde.sqfaer(2) per
                                // group, keeping the two rows aligned column for column.
                                nextRowIndex += ubepde.sqfaer(2);
                                route = -2;
                                step = 3;
                                break;
                            case 13:
                                route = ubepbm.qhsiug(100);
                                step = 3;
                                break;
                            case 14:
                                pixelIndex += ubepde.sqfaer(2);
                                route = -4;
                                step = 3;
                                break;
                        }
                    }
                    column -= ubepde.sqfaer(2);
                }
                // Odd column: only the left byte of each row is used (offset for the top, offset
                // plus ubepde.sqfaer(2) for the bottom), with this group's chroma, and the full
                // group stride is still skipped.
                if (column == ubepde.sqfaer(1))
                {
                    int oddChromaB = data[offset + ubepde.sqfaer(3)];
                    key = ubepde.sqfaer(34);
                    while (true)
                    {
                        key ^= ubepde.sqfaer(481);
                        if (key == 179)
                        {
                            break;
                        }
                        switch (key)
                        {
                            case 173:
                                nextRowIndex += ubepde.sqfaer(1);
                                key = 26;
                                break;
                            case 174:
                                converter.hlxnei(out pixels[pixelIndex], (int)data[offset], oddChromaB, oddChromaR);
                                key = ubepde.sqfaer(87);
                                break;
                            case 175:
                                oddChromaR = data[offset + ubepde.sqfaer(28)];
                                key = 7;
                                break;
                            case 176:
                                converter.hlxnei(out pixels[nextRowIndex], (int)data[offset + ubepde.sqfaer(2)], oddChromaB, oddChromaR);
                                key = 27;
                                break;
                            case 177:
                                key = 24;
                                break;
                            case 178:
                                pixelIndex += ubepde.sqfaer(1);
                                key = 4;
                                break;
                            default:
                                key = ubepde.sqfaer(34);
                                break;
                        }
                    }
                    offset += ubepde.sqfaer(34);
                }
                // After the column loops pixelIndex has crossed the first row of the pair; the
                // amount added, width plus pixelSkip times ubepde.sqfaer(2), has to cover the
                // second row's width and both row gaps for the next pair to start in the right
                // place.
                pixelIndex += pixelSkip * ubepde.sqfaer(2) + width;
                nextRowIndex += pixelSkip * ubepde.sqfaer(2) + width;
                // dataSkip, already scaled to group bytes, moves offset on to the next pair of
                // source rows.
                offset += dataSkip;
                height -= ubepde.sqfaer(2);
            }
            // Only a single leftover row is handled below; any other remaining height ends the
            // method here.
            if (height != ubepde.sqfaer(1))
            {
                return;
            }
            // Last row: groups are still read with the full group stride, but only the two top
            // luma bytes are written, to pixelIndex and pixelIndex plus ubepde.sqfaer(1).
            for (column = width; column >= ubepde.sqfaer(2); column -= ubepde.sqfaer(2))
            {
                int lastRowChromaB = data[offset + ubepde.sqfaer(3)];
                // key starts at ubepde.sqfaer(0) and is XOR-ed with ubepde.sqfaer(485) on each
                // pass, stopping at 177; the default case restarts from that seed.
                key = ubepde.sqfaer(0);
                while (true)
                {
                    key ^= ubepde.sqfaer(485);
                    if (key == 177)
                    {
                        break;
                    }
                    switch (key)
                    {
                        case 170:
                            converter.hlxnei(out pixels[pixelIndex + ubepde.sqfaer(1)], (int)data[offset + ubepde.sqfaer(1)], lastRowChromaB, lastRowChromaR);
                            key = 27;
                            break;
                        case 171:
                            lastRowChromaR = data[offset + ubepde.sqfaer(28)];
                            key = 6;
                            break;
                        case 172:
                            nextRowIndex += ubepde.sqfaer(2);
                            key = 5;
                            break;
                        case 173:
                            converter.hlxnei(out pixels[pixelIndex], (int)data[offset], lastRowChromaB, lastRowChromaR);
                            key = 1;
                            break;
                        case 174:
                            offset += ubepde.sqfaer(34);
                            key = 26;
                            break;
                        case 175:
                            key = 4;
                            break;
                        case 176:
                            pixelIndex += ubepde.sqfaer(2);
                            key = ubepde.sqfaer(35);
                            break;
                        default:
                            key = ubepde.sqfaer(0);
                            break;
                    }
                }
            }
            // A final single column in the last row reads its chroma directly and writes one pixel
            // without a dispatch loop.
            if (column == ubepde.sqfaer(1))
            {
                int lastChromaB = data[offset + ubepde.sqfaer(3)];
                int lastChromaR = data[offset + ubepde.sqfaer(28)];
                converter.hlxnei(out pixels[pixelIndex], (int)data[offset], lastChromaB, lastChromaR);
            }
        }

        /// <summary>
        /// Converts a layout where each horizontal pair of pixels shares one chromaB and one
        /// chromaR: luma for the left and right pixels sits at offset and offset plus
        /// ubepde.sqfaer(1), chroma at offset plus (2) and (6), and offset then moves on by
        /// ubepde.sqfaer(3). An odd last column reads the same layout for one pixel, and every
        /// pixel is written through converter.hlxnei with an out destination.
        /// </summary>
        private static void hlxnfc(ubelib converter, int[] pixels, int pixelIndex, int pixelSkip, int column, int reserved, int width, int height, byte[] data, int offset, int dataSkip)
        {
            int chromaR = default, lastChromaR = default;
            int action = 0, route = 0, key = 0;
            // dataSkip is multiplied before it is divided, so the remainder is dropped only once,
            // after scaling; hlxnfb divides first.
            dataSkip = dataSkip * ubepde.sqfaer(3) / ubepde.sqfaer(2);
            // The row loop is a do-while, so at least one row is always processed. The caller must
            // pass a height of at least 1, because the row loop only stops when height counts down
            // to exactly zero. The pair loop tests its count first, so a width of one converts no
            // pair.
            do
            {
                // Pair count is width shifted right by ubepde.sqfaer(1); the odd-column test below
                // masks width with the same value.
                column = width >> ubepde.sqfaer(1);
                // morePairs guards the first entry, so a pair count of zero skips the dispatch
                // entirely; after that it is set from how the dispatch ended.
                bool morePairs = column > 0;
                while (morePairs)
                {
                    int chromaB = data[offset + ubepde.sqfaer(2)];
                    int step = 6;
                    // Dispatch stops at either of two steps: 14 means this pair is done and
                    // another follows, 15 means case 8 counted column down to zero.
                    while (step != 14 && step != 15)
                    {
                        switch (step)
                        {
                            // Case 2 XORs the value left by the last work case into action and
                            // sets route from ubepde.sqfaer(0) before case 3 decodes it.
                            case 2:
                                action ^= ubepde.sqfaer(983);
                                route = ubepde.sqfaer(0);
                                step = 3;
                                break;
                            // Case 3 XORs route with ubepde.sqfaer(622); route 179 hands control
                            // to the action switch, where 171 to 177 select the work cases and 178
                            // ends the pair, while route 178, 180 and 181 re-enter case 3, case 6
                            // or case 2.
                            case 3:
                                route ^= ubepde.sqfaer(622);
                                switch (route)
                                {
                                    case 178:
                                        route = 1;
                                        step = 3;
                                        break;
                                    case 179:
                                        switch (action)
                                        {
                                            case 171:
                                                step = 7;
                                                break;
                                            case 172:
                                                step = 8;
                                                break;
                                            case 173:
                                                step = 9;
                                                break;
                                            case 174:
                                                step = 10;
                                                break;
                                            case 175:
                                                step = 11;
                                                break;
                                            case 176:
                                                step = 12;
                                                break;
                                            case 177:
                                                step = 13;
                                                break;
                                            case 178:
                                                step = 14;
                                                break;
                                            default:
                                                route = 7;
                                                step = 3;
                                                break;
                                        }
                                        break;
                                    case 180:
                                        step = 6;
                                        break;
                                    case 181:
                                        step = 2;
                                        break;
                                    default:
                                        route = ubepde.sqfaer(0);
                                        step = 3;
                                        break;
                                }
                                break;
                            case 6:
                                action = ubepde.sqfaer(91);
                                route = 6;
                                step = 3;
                                break;
                            case 7:
                                pixelIndex += ubepde.sqfaer(2);
                                action = 2;
                                step = 2;
                                break;
                            case 8:
                                // When the decrement reaches zero, step 15 ends the dispatch at
                                // once and morePairs becomes false.
                                if ((column = column - ubepde.sqfaer(1)) == 0)
                                {
                                    step = 15;
                                }
                                else
                                {
                                    action = 0;
                                    step = 2;
                                }
                                break;
                            case 9:
                                action = 31;
                                step = 2;
                                break;
                            case 10:
                                // The luma writes use the chroma held at that moment; case 11
                                // reads chromaR from this pair's bytes and case 12 moves offset on
                                // by ubepde.sqfaer(3), so these reads depend on running before
                                // that move.
                                converter.hlxnei(out pixels[pixelIndex], (int)data[offset], chromaB, chromaR);
                                action = ubepde.sqfaer(6);
                                step = 2;
                                break;
                            case 11:
                                chromaR = data[offset + ubepde.sqfaer(6)];
                                action = 28;
                                step = 2;
                                break;
                            case 12:
                                offset += ubepde.sqfaer(3);
                                action = 30;
                                step = 2;
                                break;
                            case 13:
                                converter.hlxnei(out pixels[pixelIndex + ubepde.sqfaer(1)], (int)data[offset + ubepde.sqfaer(1)], chromaB, chromaR);
                                action = 25;
                                step = 2;
                                break;
                        }
                    }
                    // Only an exit at step 14 loops back for another pair.
                    morePairs = step == 14;
                }
                // Odd width: one column is left after the pairs and is converted with the chroma
                // bytes of its own group.
                if ((width & ubepde.sqfaer(1)) != 0)
                {
                    int lastChromaB = data[offset + ubepde.sqfaer(2)];
                    // key is seeded from ubepde.sqfaer(35) and XOR-ed with ubepde.sqfaer(980) on
                    // each pass, ending at 171; cases 168 to 170 advance pixelIndex, read
                    // lastChromaR and write the pixel.
                    key = ubepde.sqfaer(35);
                    while (true)
                    {
                        key ^= ubepde.sqfaer(980);
                        if (key == 171)
                        {
                            break;
                        }
                        switch (key)
                        {
                            case 167:
                                key = 9;
                                break;
                            case 168:
                                pixelIndex += ubepde.sqfaer(1);
                                key = ubepde.sqfaer(28);
                                break;
                            case 169:
                                lastChromaR = data[offset + ubepde.sqfaer(6)];
                                key = 4;
                                break;
                            case 170:
                                converter.hlxnei(out pixels[pixelIndex], (int)data[offset], lastChromaB, lastChromaR);
                                key = 6;
                                break;
                            default:
                                key = ubepde.sqfaer(35);
                                break;
                        }
                    }
                    // offset skips the odd column's whole group after the key loop; in the pair
                    // dispatch the same move happens inside case 12 instead.
                    offset += ubepde.sqfaer(3);
                }
                // Row end: the destination skips pixelSkip entries and the source the scaled
                // dataSkip, and the do-while condition then lowers height.
                pixelIndex += pixelSkip;
                offset += dataSkip;
            }
            while ((height = height - ubepde.sqfaer(1)) != 0);
        }
    }
}

/*
 * Copies a rectangle of byte samples into an int raster: each raster int comes from
 * converter.bhdgvd, given one sample and two values, named cb and cr, that every conversion in a
 * block of samples shares. The five static methods share one signature: the raster and its start
 * offset, toSkew to reach the next raster row, width and height, the sample array and offset, and
 * fromSkew for the sample gap between rows. They differ in how many raster rows they fill per
 * pass, which sample offsets they read, and the steps they advance by, all taken from
 * nexayw.uugero and related lookups. Several pair a whole-block path with a path that can write
 * partial blocks. Control runs through switch-driven state loops whose next state comes from XOR
 * with lookup values, so the lookups, not the written order of the cases, fix the order of steps
 * within a block. No state survives between calls; all of it lives in locals, and the only object
 * passed around is the converter.
 */
namespace IronPdf.Extensions
{
    internal partial class newxdt
    {
        /// <summary>
        /// Fills four raster rows per pass: rasterOffset, row1, row2 and row3, each one raster
        /// stride (width + toSkew) below the last. A block's samples supply one cb and one cr from
        /// fixed offsets, and every other sample of the block becomes one raster int through
        /// bhdgvd. x is overwritten and used as the block counter, and height is used up as bands
        /// are finished.
        /// </summary>
        private static void bhdgvy(
            newxdt converter,
            int[] raster,
            int rasterOffset,
            int toSkew,
            int x,
            int y,
            int width,
            int height,
            byte[] samples,
            int sampleOffset,
            int fromSkew)
        {
            // Pointers to the second, third and fourth rows of the current band; setup fixes their
            // start, and after that they move in step with rasterOffset.
            int row2 = 0;
            int row3 = 0;
            int rowIncrement = 0;
            // cr starts at zero and is assigned only inside the block path's state loop, so each
            // conversion there uses the value read most recently.
            int cr = 0;
            // With rasterOffset = 0, width = 8 and toSkew = 2, row1 is 10; the setup cases then
            // make row2 20 and row3 30, one stride apart each.
            int row1 = rasterOffset + width + toSkew;
            // When the setup loop sets this to true, the block path is skipped even if width
            // passes its own mask test.
            bool partialRows = false;

            // Each turn XORs setupState with nexayw.uugero(443) and dispatches on the result plus
            // 148; the lookup values pick which setup cases run and in what order, and an
            // unmatched state reseeds the loop from newyxy.vfuftt(74).
            int setupState = newyxy.vfuftt(74);
            bool setupDone = false;
            while (!setupDone)
            {
                setupState ^= nexayw.uugero(443);
                switch (setupState + 148)
                {
                    case 0:
                        // The multiply by nexayw.uugero(74) comes before the integer division by
                        // nexayw.uugero(1), so truncation applies once, to the product.
                        fromSkew = fromSkew * nexayw.uugero(74) / nexayw.uugero(1);
                        setupState = -27;
                        break;
                    case 1:
                        // row2 is built from row1's value set at its declaration, one more stride
                        // down.
                        row2 = row1 + width + toSkew;
                        setupState = newyhx.wxhluh(87);
                        break;
                    case 2:
                        setupState = -6;
                        break;
                    case 3:
                        // row3 reads row2, so this case has to run after the one that sets row2,
                        // or row3 would be built from zero.
                        row3 = row2 + width + toSkew;
                        setupState = -28;
                        break;
                    case 4:
                        // The jump each row pointer takes between bands: nexayw.uugero(20) widths
                        // plus nexayw.uugero(1) skews. It is added on top of the moves the block
                        // loop has already made along the row.
                        rowIncrement = nexayw.uugero(20) * width + nexayw.uugero(1) * toSkew;
                        setupState = -8;
                        break;
                    case 5:
                        // If height has any bit of the nexayw.uugero(20) mask set, setup moves on
                        // toward partialRows = true; otherwise setup ends here with partialRows
                        // false.
                        if ((height & nexayw.uugero(20)) == 0)
                        {
                            partialRows = false;
                            setupDone = true;
                        }
                        else
                        {
                            setupState = -26;
                        }
                        break;
                    case 6:
                        partialRows = true;
                        setupDone = true;
                        break;
                    default:
                        setupState = newyxy.vfuftt(74);
                        break;
                }
            }

            // The block path runs only when height and width both clear the nexayw.uugero(20)
            // mask. Any other size goes to the path below, which can write partial blocks.
            if (!partialRows && (width & nexayw.uugero(20)) == 0)
            {
                // Each pass handles one band and takes nexayw.uugero(1) off height; the loop stops
                // once height falls below that step.
                for (; height >= nexayw.uugero(1); height -= nexayw.uugero(1))
                {
                    // x becomes the number of blocks in the row, width shifted right by
                    // nexayw.uugero(5), and it counts down by nexayw.uugero(2) per block.
                    x = width >> nexayw.uugero(5);
                    bool moreBlocks;
                    do
                    {
                        // cb is read once per block from offset nexayw.uugero(37) of the block's
                        // samples and is shared by all of that block's conversions.
                        int cb = samples[sampleOffset + nexayw.uugero(37)];
                        // Each turn XORs blockState with nexayw.uugero(434). The cases hold
                        // sixteen conversions, at column offsets 0, nexayw.uugero(2),
                        // nexayw.uugero(5) and nexayw.uugero(20) on each of the four row pointers,
                        // plus the cr read, the pointer advances and the counter test.
                        int blockState = nexayw.uugero(88);
                        bool blockDone = false;
                        moreBlocks = false;
                        while (!blockDone)
                        {
                            blockState ^= nexayw.uugero(434);
                            switch (blockState)
                            {
                                case 145:
                                    // bhdgvd writes one raster int through its out parameter. Each
                                    // case pairs a fixed raster position with a fixed sample
                                    // offset relative to sampleOffset.
                                    converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], cb, cr);
                                    blockState = 42;
                                    break;
                                case 146:
                                    // After a block, rasterOffset and the three row pointers each
                                    // move by nexayw.uugero(1), in their own cases.
                                    rasterOffset += nexayw.uugero(1);
                                    blockState = 38;
                                    break;
                                case 147:
                                    blockState = 29;
                                    break;
                                case 148:
                                    converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(5)], cb, cr);
                                    blockState = 21;
                                    break;
                                case 149:
                                    converter.bhdgvd(out raster[row2], samples[sampleOffset + nexayw.uugero(6)], cb, cr);
                                    blockState = 40;
                                    break;
                                case 150:
                                    converter.bhdgvd(out raster[row3], samples[sampleOffset + nexayw.uugero(80)], cb, cr);
                                    blockState = 17;
                                    break;
                                case 151:
                                    // cr comes from offset nexayw.uugero(83) of the same block;
                                    // conversions see the new value only if this case runs before
                                    // them in the state order.
                                    cr = samples[sampleOffset + nexayw.uugero(83)];
                                    blockState = 31;
                                    break;
                                case 152:
                                    converter.bhdgvd(out raster[row1 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(33)], cb, cr);
                                    blockState = 27;
                                    break;
                                case 153:
                                    converter.bhdgvd(out raster[row3 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(82)], cb, cr);
                                    blockState = 43;
                                    break;
                                case 154:
                                    converter.bhdgvd(out raster[row2 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(4)], cb, cr);
                                    blockState = 24;
                                    break;
                                case 155:
                                    converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(20)], cb, cr);
                                    blockState = 19;
                                    break;
                                case 156:
                                    converter.bhdgvd(out raster[row2 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(15)], cb, cr);
                                    blockState = 20;
                                    break;
                                case 157:
                                    converter.bhdgvd(out raster[row1], samples[sampleOffset + nexayw.uugero(1)], cb, cr);
                                    blockState = 16;
                                    break;
                                case 158:
                                    converter.bhdgvd(out raster[row1 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(34)], cb, cr);
                                    blockState = 47;
                                    break;
                                case 159:
                                    converter.bhdgvd(out raster[row3 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(81)], cb, cr);
                                    blockState = 23;
                                    break;
                                case 160:
                                    row2 += nexayw.uugero(1);
                                    blockState = 45;
                                    break;
                                case 161:
                                    converter.bhdgvd(out raster[row1 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(32)], cb, cr);
                                    blockState = 22;
                                    break;
                                case 162:
                                    // The conversion offsets are all relative to sampleOffset, so
                                    // the block's conversions rely on running before this move to
                                    // the next block's samples.
                                    sampleOffset += nexayw.uugero(74);
                                    blockState = 41;
                                    break;
                                case 163:
                                    row3 += nexayw.uugero(1);
                                    blockState = 44;
                                    break;
                                case 164:
                                    converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(2)], cb, cr);
                                    blockState = 26;
                                    break;
                                case 165:
                                    converter.bhdgvd(out raster[row3 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(47)], cb, cr);
                                    blockState = 28;
                                    break;
                                case 166:
                                    converter.bhdgvd(out raster[row2 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(31)], cb, cr);
                                    blockState = 18;
                                    break;
                                case 167:
                                    // Decrement and test happen in one expression. The row's
                                    // blocks end only when x lands exactly on zero.
                                    if ((x = x - nexayw.uugero(2)) == 0)
                                    {
                                        blockDone = true;
                                    }
                                    else
                                    {
                                        blockState = nexayw.uugero(45);
                                    }
                                    break;
                                case 168:
                                    row1 += nexayw.uugero(1);
                                    blockState = 46;
                                    break;
                                case 169:
                                    // Ending with moreBlocks set returns to the do-while, so the
                                    // next block reads its own cb before any conversion.
                                    moreBlocks = true;
                                    blockDone = true;
                                    break;
                                default:
                                    // An unmatched state reseeds blockState from
                                    // nexayw.uugero(88), restarting the block's sequence.
                                    blockState = nexayw.uugero(88);
                                    break;
                            }
                        }
                    }
                    while (moreBlocks);

                    // The band is done: rasterOffset takes rowIncrement here. The advance loop
                    // gives row1, row2 and row3 the same jump and adds the rescaled fromSkew to
                    // sampleOffset; these are independent additions, so their order does not
                    // change the result.
                    rasterOffset += rowIncrement;
                    int advanceState = nexayw.uugero(31);
                    bool advanced = false;
                    while (!advanced)
                    {
                        advanceState ^= nexayw.uugero(445);
                        switch (advanceState)
                        {
                            case 157:
                                advanced = true;
                                break;
                            case 152:
                                row2 += rowIncrement;
                                advanceState = 15;
                                break;
                            case 153:
                                sampleOffset += fromSkew;
                                advanceState = nexayw.uugero(6);
                                break;
                            case 154:
                                row3 += rowIncrement;
                                advanceState = 12;
                                break;
                            case 155:
                                advanceState = 14;
                                break;
                            case 156:
                                row1 += rowIncrement;
                                advanceState = 13;
                                break;
                            default:
                                advanceState = nexayw.uugero(31);
                                break;
                        }
                    }
                }

                // The block path finishes the whole rectangle, so the partial-block path never
                // runs after it.
                return;
            }

            // Walks the same four-row bands one block at a time without assuming whole blocks; x
            // and height choose how much of each block is written.
            while (height > nexayw.uugero(0))
            {
                x = width;
                while (x > nexayw.uugero(0))
                {
                    // Here cb and cr are both read for every block, from the offsets the block
                    // path uses.
                    int blockCb = samples[sampleOffset + nexayw.uugero(37)];
                    int blockCr = samples[sampleOffset + nexayw.uugero(83)];
                    // These flags start as nexayw.uugero(0) != 0 and become nexayw.uugero(2) != 0
                    // after a write. Each test ORs them in with a non-short-circuit |, so once a
                    // flag reads true every later step runs, the way cases fall through in a
                    // switch.
                    bool written = nexayw.uugero(0) != 0;
                    bool fallThrough = nexayw.uugero(0) != 0;
                    // The first column group, at offset nexayw.uugero(20), is entered when x is
                    // below nexayw.uugero(2) or above nexayw.uugero(20).
                    if (x < nexayw.uugero(2) || x > nexayw.uugero(20))
                    {
                        written = nexayw.uugero(0) != 0;
                        // Each column group uses the same height cascade. A height outside
                        // nexayw.uugero(2)..nexayw.uugero(20) starts at row3, nexayw.uugero(20)
                        // starts at row2, nexayw.uugero(5) at row1, and nexayw.uugero(2) at
                        // rasterOffset. While written reads true, every row after the starting one
                        // is written too.
                        if (height < nexayw.uugero(2) || height > nexayw.uugero(20))
                        {
                            converter.bhdgvd(out raster[row3 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(47)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(20) | written)
                        {
                            converter.bhdgvd(out raster[row2 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(4)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(5) | written)
                        {
                            converter.bhdgvd(out raster[row1 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(33)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(2) | written)
                        {
                            converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(20)], blockCb, blockCr);
                        }

                        // Setting fallThrough carries control into the next column group whatever
                        // x is.
                        fallThrough = nexayw.uugero(2) != 0;
                    }

                    // The second column group, at offset nexayw.uugero(5), is entered directly
                    // when x equals nexayw.uugero(20) or through fall-through.
                    if (x == nexayw.uugero(20) | fallThrough)
                    {
                        written = nexayw.uugero(0) != 0;
                        if (height < nexayw.uugero(2) || height > nexayw.uugero(20))
                        {
                            converter.bhdgvd(out raster[row3 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(82)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(20) | written)
                        {
                            converter.bhdgvd(out raster[row2 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(15)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(5) | written)
                        {
                            converter.bhdgvd(out raster[row1 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(32)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(2) | written)
                        {
                            converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(5)], blockCb, blockCr);
                        }

                        fallThrough = nexayw.uugero(2) != 0;
                    }

                    // The third group, at column offset nexayw.uugero(2), is entered directly when
                    // x equals nexayw.uugero(5).
                    if (x == nexayw.uugero(5) | fallThrough)
                    {
                        written = nexayw.uugero(0) != 0;
                        if (height < nexayw.uugero(2) || height > nexayw.uugero(20))
                        {
                            converter.bhdgvd(out raster[row3 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(81)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(20) | written)
                        {
                            converter.bhdgvd(out raster[row2 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(31)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(5) | written)
                        {
                            converter.bhdgvd(out raster[row1 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(34)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(2) | written)
                        {
                            converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(2)], blockCb, blockCr);
                        }

                        fallThrough = nexayw.uugero(2) != 0;
                    }

                    // The last group, at column offset zero, is entered directly when x equals
                    // nexayw.uugero(2). It ends the cascade, so fallThrough is not set again.
                    if (x == nexayw.uugero(2) | fallThrough)
                    {
                        written = nexayw.uugero(0) != 0;
                        if (height < nexayw.uugero(2) || height > nexayw.uugero(20))
                        {
                            converter.bhdgvd(out raster[row3], samples[sampleOffset + nexayw.uugero(80)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(20) | written)
                        {
                            converter.bhdgvd(out raster[row2], samples[sampleOffset + nexayw.uugero(6)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(5) | written)
                        {
                            converter.bhdgvd(out raster[row1], samples[sampleOffset + nexayw.uugero(1)], blockCb, blockCr);
                            written = nexayw.uugero(2) != 0;
                        }

                        if (height == nexayw.uugero(2) | written)
                        {
                            converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], blockCb, blockCr);
                        }
                    }

                    // If x is below nexayw.uugero(1), every pointer moves by the leftover x and x
                    // is set to nexayw.uugero(0), ending the row. Otherwise every pointer takes
                    // one block step and x counts down by the same amount.
                    if (x < nexayw.uugero(1))
                    {
                        rasterOffset += x;
                        row1 += x;
                        row2 += x;
                        row3 += x;
                        x = nexayw.uugero(0);
                    }
                    else
                    {
                        rasterOffset += nexayw.uugero(1);
                        row1 += nexayw.uugero(1);
                        row2 += nexayw.uugero(1);
                        row3 += nexayw.uugero(1);
                        x -= nexayw.uugero(1);
                    }

                    // sampleOffset moves a full block stride even after a partial block, matching
                    // the block path's step.
                    sampleOffset += nexayw.uugero(74);
                }

                // Returning here when height is at most nexayw.uugero(1) means no pointer is
                // advanced past the last band.
                if (height <= nexayw.uugero(1))
                {
                    return;
                }

                // Otherwise height drops by one band and the pointers take the same jumps the
                // block path uses between bands.
                height -= nexayw.uugero(1);
                rasterOffset += rowIncrement;
                row1 += rowIncrement;
                row2 += rowIncrement;
                row3 += rowIncrement;
                sampleOffset += fromSkew;
            }
        }

        /// <summary>
        /// Two-row version of the four-row method above: rasterOffset and row1, one raster stride
        /// apart, are filled from blocks that supply cb at offset nexayw.uugero(6) and cr at
        /// nexayw.uugero(31). Like that method, it has a whole-block path and a path that writes
        /// partial blocks for sizes that fail the mask test.
        /// </summary>
        private static void bhdgvz(
            newxdt converter,
            int[] raster,
            int rasterOffset,
            int toSkew,
            int x,
            int y,
            int width,
            int height,
            byte[] samples,
            int sampleOffset,
            int fromSkew)
        {
            // These locals are declared at method scope, so blockCr and written keep their values
            // from earlier blocks of the partial-block path unless the entry loop assigns them
            // again.
            int rowIncrement = 0;
            int cr = 0;
            int blockCr = 0;
            bool written = false;
            // row1 is one raster stride below rasterOffset; rasterOffset = 0, width = 8 and toSkew
            // = 2 make it 10.
            int row1 = rasterOffset + width + toSkew;
            bool partialRows = false;

            // Dispatches on setupState + 147 after XOR with nexayw.uugero(441). The setup rescales
            // fromSkew, builds rowIncrement and decides partialRows from height, in an order the
            // lookup values fix.
            int setupState = newxbo.bswauz(113);
            bool setupDone = false;
            while (!setupDone)
            {
                setupState ^= nexayw.uugero(441);
                switch (setupState + 147)
                {
                    case 0:
                        // fromSkew is multiplied by nexayw.uugero(15), then divided by
                        // nexayw.uugero(1) with integer truncation.
                        fromSkew = fromSkew * nexayw.uugero(15) / nexayw.uugero(1);
                        setupState = newyhx.wxhluh(92);
                        break;
                    case 1:
                        // The jump between bands: nexayw.uugero(5) skews plus one width. It is
                        // added on top of the per-block moves already made along the row.
                        rowIncrement = nexayw.uugero(5) * toSkew + width;
                        setupState = -2;
                        break;
                    case 2:
                        // A height with bits in the nexayw.uugero(20) mask leads to partialRows =
                        // true, which sends all work to the partial-block path.
                        if ((height & nexayw.uugero(20)) == 0)
                        {
                            partialRows = false;
                            setupDone = true;
                        }
                        else
                        {
                            setupState = -30;
                        }
                        break;
                    case 3:
                        setupState = -29;
                        break;
                    case 4:
                        partialRows = true;
                        setupDone = true;
                        break;
                    default:
                        setupState = newxbo.bswauz(113);
                        break;
                }
            }

            if (!partialRows && (width & nexayw.uugero(20)) == 0)
            {
                // Each pass covers one band and takes nexayw.uugero(5) off height; x again starts
                // at the whole-block count.
                for (; height >= nexayw.uugero(5); height -= nexayw.uugero(5))
                {
                    x = width >> nexayw.uugero(5);
                    bool moreBlocks;
                    do
                    {
                        // There are eight conversion cases, at column offsets 0, nexayw.uugero(2),
                        // nexayw.uugero(5) and nexayw.uugero(20) on rasterOffset and on row1, all
                        // using this cb and the cr read in case -136.
                        int cb = samples[sampleOffset + nexayw.uugero(6)];
                        // Each turn XORs blockState with nexayw.uugero(445); unmatched values
                        // reseed it from newxbo.bswauz(122).
                        int blockState = newxbo.bswauz(122);
                        bool blockDone = false;
                        moreBlocks = false;
                        while (!blockDone)
                        {
                            blockState ^= nexayw.uugero(445);
                            switch (blockState)
                            {
                                case -144:
                                    rasterOffset += nexayw.uugero(1);
                                    blockState = -26;
                                    break;
                                case -143:
                                    converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(20)], cb, cr);
                                    blockState = -20;
                                    break;
                                case -142:
                                    converter.bhdgvd(out raster[row1 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(34)], cb, cr);
                                    blockState = -24;
                                    break;
                                case -141:
                                    row1 += nexayw.uugero(1);
                                    blockState = newxbo.bswauz(105);
                                    break;
                                case -140:
                                    converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], cb, cr);
                                    blockState = -30;
                                    break;
                                case -139:
                                    // The row's blocks end when x, lowered by nexayw.uugero(2), is
                                    // exactly zero. Case -130 instead starts another block with a
                                    // fresh cb.
                                    if ((x = x - nexayw.uugero(2)) == 0)
                                    {
                                        blockDone = true;
                                    }
                                    else
                                    {
                                        blockState = -21;
                                    }
                                    break;
                                case -138:
                                    converter.bhdgvd(out raster[row1 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(33)], cb, cr);
                                    blockState = -27;
                                    break;
                                case -137:
                                    converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(2)], cb, cr);
                                    blockState = -17;
                                    break;
                                case -136:
                                    cr = samples[sampleOffset + nexayw.uugero(31)];
                                    blockState = -31;
                                    break;
                                case -135:
                                    converter.bhdgvd(out raster[row1], samples[sampleOffset + nexayw.uugero(1)], cb, cr);
                                    blockState = -25;
                                    break;
                                case -134:
                                    converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(5)], cb, cr);
                                    blockState = -28;
                                    break;
                                case -133:
                                    blockState = -18;
                                    break;
                                case -132:
                                    // For each block, sampleOffset moves by nexayw.uugero(15), and
                                    // cases -144 and -141 move both raster pointers by
                                    // nexayw.uugero(1).
                                    sampleOffset += nexayw.uugero(15);
                                    blockState = -32;
                                    break;
                                case -131:
                                    converter.bhdgvd(out raster[row1 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(32)], cb, cr);
                                    blockState = -29;
                                    break;
                                case -130:
                                    moreBlocks = true;
                                    blockDone = true;
                                    break;
                                default:
                                    blockState = newxbo.bswauz(122);
                                    break;
                            }
                        }
                    }
                    while (moreBlocks);

                    // At the end of a band, both raster pointers take rowIncrement and
                    // sampleOffset takes the rescaled fromSkew.
                    rasterOffset += rowIncrement;
                    row1 += rowIncrement;
                    sampleOffset += fromSkew;
                }

                return;
            }

            // Partial-block path: the same two-row bands, but x can cut a block short, and height
            // decides whether row1 is written at all.
            while (height > nexayw.uugero(0))
            {
                x = width;
                while (x > nexayw.uugero(0))
                {
                    int blockCb = samples[sampleOffset + nexayw.uugero(6)];
                    // Each turn XORs entryState with nexayw.uugero(438). Along the way the loop
                    // reads blockCr, may clear written, and settles entry at 0, 1 or 2 from tests
                    // of x against nexayw.uugero(20) and nexayw.uugero(2) and of height against
                    // nexayw.uugero(2).
                    int entryState = nexayw.uugero(5);
                    int entry = -1;
                    while (entry < 0)
                    {
                        entryState ^= nexayw.uugero(438);
                        switch (entryState)
                        {
                            case 147:
                                blockCr = samples[sampleOffset + nexayw.uugero(31)];
                                entryState = 7;
                                break;
                            case 148:
                                entryState = 5;
                                break;
                            case 149:
                                if (height == nexayw.uugero(2))
                                {
                                    entry = 1;
                                }
                                else
                                {
                                    entryState = nexayw.uugero(6);
                                }
                                break;
                            case 150:
                                written = nexayw.uugero(0) != 0;
                                entryState = 9;
                                break;
                            case 151:
                                if (x <= nexayw.uugero(20))
                                {
                                    entry = 2;
                                }
                                else
                                {
                                    entryState = 4;
                                }
                                break;
                            case 152:
                                if (x < nexayw.uugero(2))
                                {
                                    if (height == nexayw.uugero(2))
                                    {
                                        entry = 1;
                                    }
                                    else
                                    {
                                        entryState = nexayw.uugero(6);
                                    }
                                }
                                else
                                {
                                    entryState = 6;
                                }
                                break;
                            case 153:
                                entry = 0;
                                break;
                            default:
                                entryState = nexayw.uugero(5);
                                break;
                        }
                    }

                    // entry picks where the column cascade starts. 0 writes both rows at offset
                    // nexayw.uugero(20), 1 writes only the rasterOffset row there, and 2 skips
                    // that column and relies on x or written for the next ones.
                    if (entry == 0)
                    {
                        converter.bhdgvd(out raster[row1 + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(33)], blockCb, blockCr);
                    }

                    if (entry <= 1)
                    {
                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(20)], blockCb, blockCr);
                        // Once written reads true, every later column test passes, so the columns
                        // down to offset zero are all written, as in switch fall-through.
                        written = nexayw.uugero(2) != 0;
                    }

                    if (x == nexayw.uugero(20) | written)
                    {
                        // row1 is skipped whenever height equals nexayw.uugero(2), so in that case
                        // only the rasterOffset row gets values in every column.
                        if (height != nexayw.uugero(2))
                        {
                            converter.bhdgvd(out raster[row1 + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(32)], blockCb, blockCr);
                        }

                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(5)], blockCb, blockCr);
                        written = nexayw.uugero(2) != 0;
                    }

                    if (x == nexayw.uugero(5) | written)
                    {
                        if (height != nexayw.uugero(2))
                        {
                            converter.bhdgvd(out raster[row1 + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(34)], blockCb, blockCr);
                        }

                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(2)], blockCb, blockCr);
                        written = nexayw.uugero(2) != 0;
                    }

                    if (x == nexayw.uugero(2) | written)
                    {
                        if (height != nexayw.uugero(2))
                        {
                            converter.bhdgvd(out raster[row1], samples[sampleOffset + nexayw.uugero(1)], blockCb, blockCr);
                        }

                        converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], blockCb, blockCr);
                    }

                    // If x is below nexayw.uugero(1), both raster pointers move by the leftover x
                    // and x is set to nexayw.uugero(0), ending the row. Otherwise they take one
                    // block step.
                    if (x < nexayw.uugero(1))
                    {
                        rasterOffset += x;
                        row1 += x;
                        x = nexayw.uugero(0);
                    }
                    else
                    {
                        rasterOffset += nexayw.uugero(1);
                        row1 += nexayw.uugero(1);
                        x -= nexayw.uugero(1);
                    }

                    // sampleOffset moves a full block stride even after a partial block.
                    sampleOffset += nexayw.uugero(15);
                }

                // The method returns after the last band, before any pointer moves past it.
                // Otherwise height drops by nexayw.uugero(5) and everything takes the band jump.
                if (height <= nexayw.uugero(5))
                {
                    return;
                }

                height -= nexayw.uugero(5);
                rasterOffset += rowIncrement;
                row1 += rowIncrement;
                sampleOffset += fromSkew;
            }
        }

        /// <summary>
        /// Single-row version: each raster row is filled block by block, with four conversions per
        /// block at offsets 0, nexayw.uugero(2), nexayw.uugero(5) and nexayw.uugero(20), sharing cb
        /// from offset nexayw.uugero(1) and cr from nexayw.uugero(34). When width has bits in the
        /// nexayw.uugero(20) mask, the row's remainder is written from one more block's samples.
        /// Rows repeat until height, lowered by nexayw.uugero(2) each time, is exactly zero.
        /// </summary>
        private static void bhdgwa(
            newxdt converter,
            int[] raster,
            int rasterOffset,
            int toSkew,
            int x,
            int y,
            int width,
            int height,
            byte[] samples,
            int sampleOffset,
            int fromSkew)
        {
            // Declared outside the row loop, so tailCr and remainder keep the previous row's
            // values until the tail state loop assigns them again.
            int cr = 0;
            int tailCr = 0;
            int remainder = 0;
            bool moreRows;
            do
            {
                // The number of whole blocks in a row is width shifted right by nexayw.uugero(5);
                // x counts it down.
                int blocks = width >> nexayw.uugero(5);
                x = blocks;
                bool moreBlocks;
                do
                {
                    // The inner do-while runs once per block, so cb is reread for every block.
                    int cb = samples[sampleOffset + nexayw.uugero(1)];
                    // Dispatch works in two levels. Step 2 moves dispatchState on, step 1 XORs
                    // blockState with nexayw.uugero(441), and step 7 runs the case for blockState.
                    // Outcome 0 ends the row's blocks; outcome 1 ends this block so the do-while
                    // can start the next.
                    int blockState = newyhx.wxhluh(83);
                    int dispatchState = 3;
                    int step = 2;
                    int outcome = -1;
                    while (outcome < 0)
                    {
                        switch (step)
                        {
                            case 2:
                                dispatchState ^= nexayw.uugero(445);
                                switch (dispatchState - 147)
                                {
                                    case 0:
                                        blockState = newyhx.wxhluh(83);
                                        dispatchState = 3;
                                        break;
                                    case 1:
                                        dispatchState = 1;
                                        break;
                                    case 2:
                                        step = 7;
                                        break;
                                    case 3:
                                        step = 1;
                                        break;
                                    default:
                                        dispatchState = nexayw.uugero(0);
                                        break;
                                }
                                break;
                            case 1:
                                blockState ^= nexayw.uugero(441);
                                dispatchState = nexayw.uugero(0);
                                step = 2;
                                break;
                            case 7:
                                switch (blockState)
                                {
                                    default:
                                        dispatchState = nexayw.uugero(32);
                                        step = 2;
                                        break;
                                    case -152:
                                        // x drops by nexayw.uugero(2) per block, and only an exact
                                        // zero ends the row's blocks.
                                        if ((x = x - nexayw.uugero(2)) == 0)
                                        {
                                            outcome = 0;
                                        }
                                        else
                                        {
                                            blockState = -30;
                                            step = 1;
                                        }
                                        break;
                                    case -151:
                                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(5)], cb, cr);
                                        blockState = -29;
                                        step = 1;
                                        break;
                                    case -150:
                                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(2)], cb, cr);
                                        blockState = -6;
                                        step = 1;
                                        break;
                                    case -149:
                                        cr = samples[sampleOffset + nexayw.uugero(34)];
                                        blockState = -2;
                                        step = 1;
                                        break;
                                    case -148:
                                        blockState = -1;
                                        step = 1;
                                        break;
                                    case -147:
                                        converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], cb, cr);
                                        blockState = -7;
                                        step = 1;
                                        break;
                                    case -146:
                                        // For each block, rasterOffset moves by nexayw.uugero(1),
                                        // and case -145 moves sampleOffset by nexayw.uugero(32).
                                        rasterOffset += nexayw.uugero(1);
                                        blockState = -4;
                                        step = 1;
                                        break;
                                    case -145:
                                        sampleOffset += nexayw.uugero(32);
                                        blockState = -5;
                                        step = 1;
                                        break;
                                    case -144:
                                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(20)], samples[sampleOffset + nexayw.uugero(20)], cb, cr);
                                        blockState = newxbo.bswauz(113);
                                        step = 1;
                                        break;
                                    case -143:
                                        outcome = 1;
                                        break;
                                }
                                break;
                        }
                    }

                    moreBlocks = outcome != 0;
                }
                while (moreBlocks);

                // The remainder step runs only when width has bits in the nexayw.uugero(20) mask.
                // It reuses the block layout for cb and cr.
                if ((width & nexayw.uugero(20)) != 0)
                {
                    int tailCb = samples[sampleOffset + nexayw.uugero(1)];
                    // Each turn XORs tailState with nexayw.uugero(445). The loop reads tailCr,
                    // stores remainder = width & nexayw.uugero(20), and settles writeThird after a
                    // test that compares remainder with nexayw.uugero(20).
                    int tailState = nexayw.uugero(33);
                    bool writeThird = false;
                    bool resolved = false;
                    while (!resolved)
                    {
                        tailState ^= nexayw.uugero(445);
                        switch (tailState)
                        {
                            case 145:
                                tailState = 4;
                                break;
                            case 146:
                                tailCr = samples[sampleOffset + nexayw.uugero(34)];
                                tailState = 1;
                                break;
                            case 147:
                                if (remainder != nexayw.uugero(20))
                                {
                                    resolved = true;
                                }
                                else
                                {
                                    tailState = 0;
                                }
                                break;
                            case 148:
                                remainder = width & nexayw.uugero(20);
                                tailState = 6;
                                break;
                            case 149:
                                writeThird = true;
                                resolved = true;
                                break;
                            default:
                                tailState = nexayw.uugero(33);
                                break;
                        }
                    }

                    // The remainder writes cascade. Offset nexayw.uugero(5) is written only with
                    // writeThird. Offset nexayw.uugero(2) is written when remainder is
                    // nexayw.uugero(20) or nexayw.uugero(5). Offset zero is written for those two
                    // values and also for nexayw.uugero(2).
                    if (writeThird)
                    {
                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(5)], samples[sampleOffset + nexayw.uugero(5)], tailCb, tailCr);
                    }

                    if (remainder == nexayw.uugero(20) || remainder == nexayw.uugero(5))
                    {
                        converter.bhdgvd(out raster[rasterOffset + nexayw.uugero(2)], samples[sampleOffset + nexayw.uugero(2)], tailCb, tailCr);
                    }

                    if (remainder == nexayw.uugero(20) || remainder == nexayw.uugero(5) || remainder == nexayw.uugero(2))
                    {
                        converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], tailCb, tailCr);
                    }

                    // rasterOffset moves by remainder, but sampleOffset still moves a full block
                    // stride.
                    rasterOffset += remainder;
                    sampleOffset += nexayw.uugero(32);
                }

                // At the end of a row, toSkew moves rasterOffset on, and fromSkew is scaled by
                // nexayw.uugero(32)/nexayw.uugero(1) on each use rather than once before the loop.
                rasterOffset += toSkew;
                sampleOffset += fromSkew * nexayw.uugero(32) / nexayw.uugero(1);
                // The body runs before the first test, and the loop stops only when height is
                // exactly zero after its decrement.
                moreRows = (height = height - nexayw.uugero(2)) != 0;
            }
            while (moreRows);
        }

        /// <summary>
        /// One raster row at a time, with one conversion per block, from the block's sample at
        /// offset zero, using cb at nexayw.uugero(2) and cr at nexayw.uugero(5). The row loop and
        /// block loop both run inside a single step-driven state machine, and the method returns
        /// only from the row-end step.
        /// </summary>
        private static void bhdgwb(
            newxdt converter,
            int[] raster,
            int rasterOffset,
            int toSkew,
            int x,
            int y,
            int width,
            int height,
            byte[] samples,
            int sampleOffset,
            int fromSkew)
        {
            int cr = 0;
            // fromSkew is scaled by nexayw.uugero(20) once, before any row, and is then added
            // unchanged at each row end.
            int scaledSkew = fromSkew * nexayw.uugero(20);
            fromSkew = scaledSkew;
            int cb = 0;
            int blockState = 0;
            int keyState = 0;
            int dispatchState = 0;
            int step = 0;
            // step picks the action. 0 starts a row with x = width, 1 reads cb for a new block, 9
            // seeds blockState and keyState, 3, 6, 4 and 11 route through keyState and
            // dispatchState, 7 reseeds keyState, 10 runs the block case for blockState, 2 XORs
            // blockState with nexayw.uugero(439), and 12 ends a row.
            while (true)
            {
                switch (step)
                {
                    case 0:
                        x = width;
                        step = 1;
                        break;
                    case 1:
                        cb = samples[sampleOffset + nexayw.uugero(2)];
                        step = 9;
                        break;
                    case 9:
                        blockState = newyxy.vfuftt(81);
                        keyState = -30;
                        step = 3;
                        break;
                    case 3:
                        keyState ^= nexayw.uugero(447);
                        step = 6;
                        break;
                    case 6:
                        dispatchState = newyhx.wxhluh(88);
                        step = 4;
                        break;
                    case 4:
                        dispatchState ^= nexayw.uugero(269);
                        switch (dispatchState)
                        {
                            case -152:
                                dispatchState = -25;
                                break;
                            case -151:
                                step = 11;
                                break;
                            case -150:
                                step = 7;
                                break;
                            case -149:
                                step = 3;
                                break;
                            default:
                                step = 6;
                                break;
                        }
                        break;
                    case 11:
                        switch (keyState)
                        {
                            case -143:
                                step = 8;
                                break;
                            case -142:
                                step = 9;
                                break;
                            case -141:
                                step = 10;
                                break;
                            case -140:
                                step = 2;
                                break;
                            default:
                                dispatchState = -27;
                                step = 4;
                                break;
                        }
                        break;
                    case 7:
                        keyState = newyhx.wxhluh(85);
                        dispatchState = -28;
                        step = 4;
                        break;
                    case 8:
                        keyState = newxbo.bswauz(110);
                        step = 3;
                        break;
                    case 10:
                        switch (blockState)
                        {
                            default:
                                keyState = -28;
                                step = 3;
                                break;
                            case -144:
                                // The single conversion sees this cr only if this case runs before
                                // it in the block's sequence.
                                cr = samples[sampleOffset + nexayw.uugero(5)];
                                blockState = -29;
                                step = 2;
                                break;
                            case -143:
                                converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], cb, cr);
                                blockState = -31;
                                step = 2;
                                break;
                            case -142:
                                // For each block, sampleOffset moves by nexayw.uugero(20), and
                                // case -141 moves rasterOffset by nexayw.uugero(2).
                                sampleOffset += nexayw.uugero(20);
                                blockState = -25;
                                step = 2;
                                break;
                            case -141:
                                rasterOffset += nexayw.uugero(2);
                                blockState = newyxy.vfuftt(72);
                                step = 2;
                                break;
                            case -140:
                                blockState = -26;
                                step = 2;
                                break;
                            case -139:
                                // x counts down by nexayw.uugero(2). An exact zero goes to the
                                // row-end step; anything else carries on through the block
                                // sequence.
                                if ((x = x - nexayw.uugero(2)) == 0)
                                {
                                    step = 12;
                                }
                                else
                                {
                                    blockState = -28;
                                    step = 2;
                                }
                                break;
                            case -138:
                                // Step 1 rereads cb, which starts the next block.
                                step = 1;
                                break;
                        }
                        break;
                    case 2:
                        blockState ^= nexayw.uugero(439);
                        step = 7;
                        break;
                    case 12:
                        // At the end of a row, rasterOffset takes toSkew, sampleOffset takes the
                        // prescaled fromSkew, and height drops by nexayw.uugero(2). Only an exact
                        // zero returns; otherwise step 0 starts the next row.
                        rasterOffset += toSkew;
                        sampleOffset += fromSkew;
                        if ((height = height - nexayw.uugero(2)) == 0)
                        {
                            return;
                        }

                        step = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Two-row bands with a one-row tail. While height is at least nexayw.uugero(5), each block
        /// writes rasterOffset from the block's sample at offset zero and row1 from offset
        /// nexayw.uugero(2), sharing cb at nexayw.uugero(5) and cr at nexayw.uugero(20). If height
        /// is left at exactly nexayw.uugero(2), one more pass writes the rasterOffset row only.
        /// </summary>
        private static void bhdgwc(
            newxdt converter,
            int[] raster,
            int rasterOffset,
            int toSkew,
            int x,
            int y,
            int width,
            int height,
            byte[] samples,
            int sampleOffset,
            int fromSkew)
        {
            int cr = 0;
            int tailCr = 0;
            // The division by nexayw.uugero(5) comes before the multiply by nexayw.uugero(1), so
            // any remainder of the division is dropped.
            int scaledSkew = fromSkew / nexayw.uugero(5) * nexayw.uugero(1);
            fromSkew = scaledSkew;
            // row1 starts one stride below rasterOffset; rasterOffset = 0, width = 8 and toSkew =
            // 2 give 10.
            int row1 = rasterOffset + width + toSkew;
            while (height >= nexayw.uugero(5))
            {
                x = width;
                bool moreBlocks;
                do
                {
                    // cb is reread for every block. blockState is XORed with nexayw.uugero(297)
                    // each turn and resets to nexayw.uugero(15) on an unmatched value.
                    int cb = samples[sampleOffset + nexayw.uugero(5)];
                    int blockState = nexayw.uugero(15);
                    int outcome = -1;
                    while (outcome < 0)
                    {
                        blockState ^= nexayw.uugero(297);
                        switch (blockState)
                        {
                            case 151:
                                // x counts down from width by nexayw.uugero(2). Outcome 0 ends the
                                // band's row of blocks; outcome 1 starts the next block.
                                if ((x = x - nexayw.uugero(2)) == 0)
                                {
                                    outcome = 0;
                                }
                                else
                                {
                                    blockState = 15;
                                }
                                break;
                            case 152:
                                // For each block, sampleOffset moves by nexayw.uugero(1), and
                                // rasterOffset and row1 each move by nexayw.uugero(2) in their own
                                // cases.
                                sampleOffset += nexayw.uugero(1);
                                blockState = 7;
                                break;
                            case 153:
                                blockState = 9;
                                break;
                            case 154:
                                cr = samples[sampleOffset + nexayw.uugero(20)];
                                blockState = 11;
                                break;
                            case 155:
                                converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], cb, cr);
                                blockState = 13;
                                break;
                            case 156:
                                rasterOffset += nexayw.uugero(2);
                                blockState = nexayw.uugero(82);
                                break;
                            case 157:
                                converter.bhdgvd(out raster[row1], samples[sampleOffset + nexayw.uugero(2)], cb, cr);
                                blockState = 12;
                                break;
                            case 158:
                                row1 += nexayw.uugero(2);
                                blockState = 8;
                                break;
                            case 159:
                                outcome = 1;
                                break;
                            default:
                                blockState = nexayw.uugero(15);
                                break;
                        }
                    }

                    moreBlocks = outcome != 0;
                }
                while (moreBlocks);

                // At the end of a band, both raster pointers jump by nexayw.uugero(5) skews plus
                // one width, and sampleOffset takes the rescaled fromSkew; height then drops by
                // nexayw.uugero(5).
                rasterOffset += toSkew * nexayw.uugero(5) + width;
                int advanceState = newyhx.wxhluh(83);
                bool advanced = false;
                while (!advanced)
                {
                    advanceState ^= nexayw.uugero(434);
                    switch (advanceState)
                    {
                        case -140:
                            advanceState = newyxy.vfuftt(73);
                            break;
                        case -139:
                            sampleOffset += fromSkew;
                            advanceState = -7;
                            break;
                        case -138:
                            row1 += toSkew * nexayw.uugero(5) + width;
                            advanceState = -5;
                            break;
                        case -137:
                            advanced = true;
                            break;
                        default:
                            advanceState = newyhx.wxhluh(83);
                            break;
                    }
                }

                height -= nexayw.uugero(5);
            }

            // Any leftover height other than exactly nexayw.uugero(2) is left unwritten and the
            // method returns.
            if (height != nexayw.uugero(2))
            {
                return;
            }

            // The tail pass keeps the band loop's per-block offsets and steps, but writes only the
            // rasterOffset row and never touches row1.
            x = width;
            bool morePairs;
            do
            {
                int tailCb = samples[sampleOffset + nexayw.uugero(5)];
                // Each turn XORs tailState with nexayw.uugero(449). tailCr is declared at method
                // scope and is reread inside this loop.
                int tailState = newyhx.wxhluh(83);
                int result = -1;
                while (result < 0)
                {
                    tailState ^= nexayw.uugero(449);
                    switch (tailState)
                    {
                        case -147:
                            converter.bhdgvd(out raster[rasterOffset], samples[sampleOffset], tailCb, tailCr);
                            tailState = -26;
                            break;
                        case -146:
                            tailState = -7;
                            break;
                        case -145:
                            tailCr = samples[sampleOffset + nexayw.uugero(20)];
                            tailState = -6;
                            break;
                        case -144:
                            // Result 0 ends the tail once x reaches exactly zero; result 1 moves
                            // to another block with a fresh tailCb.
                            if ((x = x - nexayw.uugero(2)) != 0)
                            {
                                tailState = newxtj.yesatk(94);
                            }
                            else
                            {
                                result = 0;
                            }
                            break;
                        case -143:
                            rasterOffset += nexayw.uugero(2);
                            tailState = -27;
                            break;
                        case -142:
                            sampleOffset += nexayw.uugero(1);
                            tailState = -25;
                            break;
                        case -141:
                            result = 1;
                            break;
                        default:
                            tailState = newyhx.wxhluh(83);
                            break;
                    }
                }

                morePairs = result != 0;
            }
            while (morePairs);
        }
    }
}

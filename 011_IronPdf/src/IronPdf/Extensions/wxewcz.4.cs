/*
 * Fills an int pixel array from a byte sample buffer. Each routine walks the samples in fixed-size
 * groups and calls converter.hbpmqn once per output pixel, passing that pixel's own sample and two
 * shared values read once per group. The routines differ in how many write cursors a group spans:
 * hbpmrj uses four cursors one padded row apart, hbpmrk uses two, and hbpmrl and hbpmrm use one.
 * Between rows or bands, each routine adds padding or a precomputed advance to its cursors and
 * sampleStride to sampleIndex. Inside each routine, control runs through state variables that are
 * XOR-ed with fixed keys and dispatched by switch statements, and the work is done by the
 * individual case bodies.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class wxewcz
    {
        /// <summary>
        /// Converts samples into pixels in blocks that span four write cursors (pixelIndex, row1,
        /// row2 and row3), each one padded row apart. Every block reads two shared values and
        /// writes one pixel per sample through hbpmqn. If neither width nor height has any bit of
        /// the mask set, a fast path runs whole blocks with no clipping. Any other size goes
        /// through the clipped edge path further down.
        /// </summary>
        private static void hbpmrj(wxewcz converter, int[] pixels, int pixelIndex, int rowPadding, int count, int reserved, int width, int height, byte[] samples, int sampleIndex, int sampleStride)
        {
            // row2, row3 and rowAdvance stay zero until the setup loop's cases assign them.
            // chroma2 is declared outside the block loop, so it keeps its previous value until the
            // case that reloads it runs again.
            int row2 = 0, row3 = 0, rowAdvance = 0, chroma2 = 0;
            // row1 points at the start of the next output row, which is one full row of width
            // pixels plus the rowPadding gap. For example, with pixelIndex 0, width 16 and
            // rowPadding 4, row1 is 20, and the setup cases then put row2 at 40 and row3 at 60.
            int row1 = pixelIndex + width + rowPadding;
            bool partialBlocks = false;

            // This setup loop is a small state machine. Each pass XORs setupState with a fixed key
            // and adds 148 to pick a case. Each case does one step and stores the next state. Any
            // value without a case restarts from the initial state, and the loop ends only in the
            // two cases that clear settingUp.
            int setupState = wxewdy.uvihtt(59);
            bool settingUp = true;
            while (settingUp)
            {
                setupState ^= wxfbbf.ohecwr(2468);
                switch (setupState + 148)
                {
                    case 0:
                        // Rescales the caller's sampleStride, multiplying before dividing so
                        // integer division truncates only once. Both paths below add the result to
                        // sampleIndex after every band.
                        sampleStride = sampleStride * wxfbbf.ohecwr(77) / wxfbbf.ohecwr(2);
                        setupState = -7;
                        break;

                    case 1:
                        // partialBlocks can stay false only when height has none of the mask bits
                        // set. Otherwise the machine moves on toward the case that sets
                        // partialBlocks to true, which sends the work to the edge path.
                        if ((height & wxfbbf.ohecwr(7)) == 0)
                        {
                            partialBlocks = false;
                            settingUp = false;
                            break;
                        }
                        setupState = -26;
                        break;

                    case 2:
                        // row2 and row3 are chained from row1 with the same width-plus-padding
                        // step. This keeps the four cursors exactly one padded row apart, and they
                        // then move together by equal amounts.
                        row2 = row1 + width + rowPadding;
                        setupState = -28;
                        break;

                    case 3:
                        // rowAdvance is built from multiples of width and rowPadding. It is added
                        // to all four cursors after a band of blocks so they land on the next band
                        // instead of overlapping rows the other cursors have just written.
                        rowAdvance = wxfbbf.ohecwr(7) * width + wxfbbf.ohecwr(2) * rowPadding;
                        setupState = -8;
                        break;

                    case 4:
                        row3 = row2 + width + rowPadding;
                        setupState = -5;
                        break;

                    case 5:
                        // This case takes its next state from a helper call rather than a literal,
                        // so where the machine goes next depends on that helper's return value.
                        setupState = wxfabo.wwoqrf(114);
                        break;

                    case 6:
                        partialBlocks = true;
                        settingUp = false;
                        break;

                    // An unrecognised state sends the machine back to its starting value rather
                    // than leaving the loop.
                    default:
                        setupState = wxewdy.uvihtt(59);
                        break;
                }
            }

            // The fast path runs only when partialBlocks is false and width also has no mask bits
            // set, so every block is complete and the block cases index the arrays without bounds
            // checks of their own. It ends with a return and never falls into the edge path.
            if (!partialBlocks && (width & wxfbbf.ohecwr(7)) == 0)
            {
                // Each pass converts one band. height shrinks by the band size per pass, and the
                // loop stops as soon as fewer rows than that remain.
                for (; height >= wxfbbf.ohecwr(2); height -= wxfbbf.ohecwr(2))
                {
                    // For the fast path, count is the number of whole blocks in a row, found by
                    // shifting width right. The do-while below handles one block per pass until
                    // count runs out.
                    count = width >> wxfbbf.ohecwr(6);

                    bool moreBlocks;
                    do
                    {
                        // chroma1 is read from a fixed offset inside the current sample group and
                        // shared by every pixel this block writes. chroma2 is loaded from another
                        // offset by its own case in the stepping loop.
                        int chroma1 = samples[sampleIndex + wxfbbf.ohecwr(37)];
                        moreBlocks = false;

                        int step = wxevif.bvpple(62);
                        bool stepping = true;
                        // Block state machine: step is XOR-ed with a key on each pass. Each case
                        // either writes one pixel, moves a cursor or sampleIndex, or tests count.
                        // Its sixteen hbpmqn cases cover the base position and three further
                        // offsets on each of the four cursors, and each case reads its sample from
                        // a distinct offset in the group.
                        while (stepping)
                        {
                            step ^= wxfbbf.ohecwr(2457);
                            switch (step)
                            {
                                case -146:
                                    // pixels[row2] is passed as an out argument, so hbpmqn stores
                                    // its result directly in that array element. Its inputs are
                                    // the sample at this group offset and the block's two shared
                                    // values.
                                    converter.hbpmqn(out pixels[row2], samples[sampleIndex + wxfbbf.ohecwr(8)], chroma1, chroma2);
                                    step = -15;
                                    break;

                                case -145:
                                    row3 += wxfbbf.ohecwr(2);
                                    step = -1;
                                    break;

                                case -144:
                                    chroma2 = samples[sampleIndex + wxfbbf.ohecwr(76)];
                                    step = -242;
                                    break;

                                case -143:
                                    // count is decremented before it is tested, so the block in
                                    // which it reaches zero is the row's last. Ending here leaves
                                    // moreBlocks false, which also ends the surrounding do-while.
                                    if ((count -= wxfbbf.ohecwr(1)) == 0)
                                    {
                                        stepping = false;
                                        break;
                                    }
                                    step = -245;
                                    break;

                                case -142:
                                    // sampleIndex jumps past the whole sample group of the current
                                    // block, so the next block's reads start at the following
                                    // group.
                                    sampleIndex += wxfbbf.ohecwr(77);
                                    step = -4;
                                    break;

                                case -141:
                                    // Each write pairs a pixel offset with its own sample offset.
                                    // To change the block layout, both offsets must change
                                    // together, along with the matching write in the edge path.
                                    converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(1)], chroma1, chroma2);
                                    step = -243;
                                    break;

                                case -140:
                                    converter.hbpmqn(out pixels[row1], samples[sampleIndex + wxfbbf.ohecwr(2)], chroma1, chroma2);
                                    step = -12;
                                    break;

                                case -139:
                                    step = -8;
                                    break;

                                case -138:
                                    converter.hbpmqn(out pixels[row3 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(74)], chroma1, chroma2);
                                    step = -247;
                                    break;

                                case -137:
                                    converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(7)], chroma1, chroma2);
                                    step = -7;
                                    break;

                                case -136:
                                    converter.hbpmqn(out pixels[row3], samples[sampleIndex + wxfbbf.ohecwr(73)], chroma1, chroma2);
                                    step = -5;
                                    break;

                                case -135:
                                    converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(29)], chroma1, chroma2);
                                    step = -9;
                                    break;

                                case -134:
                                    converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(5)], chroma1, chroma2);
                                    step = -10;
                                    break;

                                case -133:
                                    converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(35)], chroma1, chroma2);
                                    step = -29;
                                    break;

                                case -132:
                                    converter.hbpmqn(out pixels[row2 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(34)], chroma1, chroma2);
                                    step = -16;
                                    break;

                                case -131:
                                    converter.hbpmqn(out pixels[row2 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(17)], chroma1, chroma2);
                                    step = -241;
                                    break;

                                case -130:
                                    row2 += wxfbbf.ohecwr(2);
                                    step = -30;
                                    break;

                                case -129:
                                    row1 += wxfbbf.ohecwr(2);
                                    step = -13;
                                    break;

                                case -128:
                                    converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(6)], chroma1, chroma2);
                                    step = -6;
                                    break;

                                case -127:
                                    // pixelIndex, row1, row2 and row3 are each moved by the same
                                    // per-block step in their own cases. This keeps all four
                                    // cursors on the same columns of their rows.
                                    pixelIndex += wxfbbf.ohecwr(2);
                                    step = -14;
                                    break;

                                case -126:
                                    converter.hbpmqn(out pixels[row2 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(4)], chroma1, chroma2);
                                    step = -11;
                                    break;

                                case -125:
                                    converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], chroma1, chroma2);
                                    step = -2;
                                    break;

                                case -124:
                                    converter.hbpmqn(out pixels[row3 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(75)], chroma1, chroma2);
                                    // As in setup, this next state comes from a helper call
                                    // instead of a literal.
                                    step = wxevxg.eajlgi(127);
                                    break;

                                case -123:
                                    converter.hbpmqn(out pixels[row3 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(44)], chroma1, chroma2);
                                    step = -244;
                                    break;

                                case -122:
                                    // This case is reached while count is still nonzero. It stops
                                    // the stepping loop with moreBlocks set, so the do-while
                                    // starts another block and re-reads chroma1 at the new
                                    // sampleIndex.
                                    moreBlocks = true;
                                    stepping = false;
                                    break;

                                default:
                                    step = wxevif.bvpple(62);
                                    break;
                            }
                        }
                    }
                    while (moreBlocks);

                    // After a row of blocks, pixelIndex jumps by rowAdvance to the first pixel of
                    // the next band. The state machine below gives row1, row2 and row3 the same
                    // jump.
                    pixelIndex += rowAdvance;

                    // A second XOR-keyed state machine whose cases add rowAdvance to row1, row2
                    // and row3 and add the rescaled sampleStride to sampleIndex before the next
                    // band starts.
                    int rowStep = wxewik.oxaxhc(87);
                    bool rowStepping = true;
                    while (rowStepping)
                    {
                        rowStep ^= wxfbbf.ohecwr(2466);
                        switch (rowStep)
                        {
                            case -134:
                                rowStepping = false;
                                break;

                            case -139:
                                row2 += rowAdvance;
                                rowStep = -27;
                                break;

                            case -138:
                                row3 += rowAdvance;
                                rowStep = -28;
                                break;

                            case -137:
                                sampleIndex += sampleStride;
                                rowStep = -23;
                                break;

                            case -136:
                                rowStep = -21;
                                break;

                            case -135:
                                row1 += rowAdvance;
                                rowStep = wxewik.oxaxhc(82);
                                break;

                            default:
                                rowStep = wxewik.oxaxhc(87);
                                break;
                        }
                    }
                }
                return;
            }

            // Edge path, used when width or height has mask bits set. It walks blocks like the
            // fast path but clips each one, using count as the pixels left in the current row and
            // height as the rows left in the image.
            while (height > wxfbbf.ohecwr(0))
            {
                // Unlike the fast path, count here holds the remaining pixels in the row, not a
                // block count.
                count = width;

                while (count > wxfbbf.ohecwr(0))
                {
                    // Both shared values are read for every block, clipped or not, from the same
                    // group offsets the fast path uses.
                    int edgeChroma1 = samples[sampleIndex + wxfbbf.ohecwr(37)];
                    int edgeChroma2 = samples[sampleIndex + wxfbbf.ohecwr(76)];

                    // written and rowWritten reproduce switch fall-through. Once a higher column
                    // or row of the block has been written, the flag forces every lower one to be
                    // written too.
                    bool written = wxfbbf.ohecwr(0) != 0;

                    bool rowWritten = wxfbbf.ohecwr(0) != 0;

                    // The first column group writes the block's highest column offset and runs
                    // only when count lies outside the tested range. After it runs, rowWritten is
                    // set, so all three following column groups run as well.
                    if (count < wxfbbf.ohecwr(1) || count > wxfbbf.ohecwr(7))
                    {
                        written = wxfbbf.ohecwr(0) != 0;

                        // Within each column, rows are tried from row3 down to pixelIndex. row3 is
                        // written only when height is outside the tested range, and each later row
                        // runs on its own height match or because an earlier row set written. A
                        // smaller height therefore joins the cascade further down and skips the
                        // rows above it.
                        if (height < wxfbbf.ohecwr(1) || height > wxfbbf.ohecwr(7))
                        {
                            converter.hbpmqn(out pixels[row3 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(44)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        // The non-short-circuit | evaluates both sides, but the result is the same
                        // as ||. row2 is written when height matches this constant or when row3
                        // was just written.
                        if (height == wxfbbf.ohecwr(7) | written)
                        {
                            converter.hbpmqn(out pixels[row2 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(4)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(6) | written)
                        {
                            converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(35)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        // pixelIndex is the last row in every cascade, so it is written whenever
                        // height matches here or any row above it in this column was written.
                        if (height == wxfbbf.ohecwr(1) | written)
                        {
                            converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(7)], edgeChroma1, edgeChroma2);
                        }
                        // rowWritten is set unconditionally once the first column group runs,
                        // which forces every later column group in this block to run.
                        rowWritten = wxfbbf.ohecwr(1) != 0;
                    }

                    // The second column group runs when count equals this constant or an earlier
                    // group ran. written is cleared first so its row cascade again starts from
                    // height alone.
                    if (count == wxfbbf.ohecwr(7) | rowWritten)
                    {
                        written = wxfbbf.ohecwr(0) != 0;

                        if (height < wxfbbf.ohecwr(1) || height > wxfbbf.ohecwr(7))
                        {
                            converter.hbpmqn(out pixels[row3 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(75)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(7) | written)
                        {
                            converter.hbpmqn(out pixels[row2 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(17)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(6) | written)
                        {
                            converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(5)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(1) | written)
                        {
                            converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(6)], edgeChroma1, edgeChroma2);
                        }
                        rowWritten = wxfbbf.ohecwr(1) != 0;
                    }

                    // The third column group follows the same pattern for the next lower offset
                    // and again sets rowWritten for the group after it.
                    if (count == wxfbbf.ohecwr(6) | rowWritten)
                    {
                        written = wxfbbf.ohecwr(0) != 0;

                        if (height < wxfbbf.ohecwr(1) || height > wxfbbf.ohecwr(7))
                        {
                            converter.hbpmqn(out pixels[row3 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(74)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(7) | written)
                        {
                            converter.hbpmqn(out pixels[row2 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(34)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(6) | written)
                        {
                            converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(29)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(1) | written)
                        {
                            converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(1)], edgeChroma1, edgeChroma2);
                        }
                        rowWritten = wxfbbf.ohecwr(1) != 0;
                    }

                    // The last group writes each row's base position. It sets no flag afterwards
                    // because no column group follows it.
                    if (count == wxfbbf.ohecwr(1) | rowWritten)
                    {
                        written = wxfbbf.ohecwr(0) != 0;

                        if (height < wxfbbf.ohecwr(1) || height > wxfbbf.ohecwr(7))
                        {
                            converter.hbpmqn(out pixels[row3], samples[sampleIndex + wxfbbf.ohecwr(73)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(7) | written)
                        {
                            converter.hbpmqn(out pixels[row2], samples[sampleIndex + wxfbbf.ohecwr(8)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(6) | written)
                        {
                            converter.hbpmqn(out pixels[row1], samples[sampleIndex + wxfbbf.ohecwr(2)], edgeChroma1, edgeChroma2);

                            written = wxfbbf.ohecwr(1) != 0;
                        }

                        if (height == wxfbbf.ohecwr(1) | written)
                        {
                            converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], edgeChroma1, edgeChroma2);
                        }
                    }

                    // A block narrower than the full step uses up what is left of count and sets
                    // it to zero, which ends the row. Otherwise the four cursors move by a full
                    // step and count shrinks by the same amount. In both cases sampleIndex then
                    // moves by a whole sample group.
                    if (count < wxfbbf.ohecwr(2))
                    {
                        pixelIndex += count;
                        row1 += count;
                        row2 += count;
                        row3 += count;
                        count = wxfbbf.ohecwr(0);
                    }
                    else
                    {
                        pixelIndex += wxfbbf.ohecwr(2);

                        row1 += wxfbbf.ohecwr(2);

                        row2 += wxfbbf.ohecwr(2);

                        row3 += wxfbbf.ohecwr(2);

                        count -= wxfbbf.ohecwr(2);
                    }

                    sampleIndex += wxfbbf.ohecwr(77);
                }

                // If height is at most one band, the last (possibly partial) band has just been
                // written and the method returns. Otherwise height drops by one band and every
                // cursor and sampleIndex moves on, as in the fast path.
                if (height <= wxfbbf.ohecwr(2))
                {
                    return;
                }

                height -= wxfbbf.ohecwr(2);
                pixelIndex += rowAdvance;

                row1 += rowAdvance;

                row2 += rowAdvance;

                row3 += rowAdvance;

                sampleIndex += sampleStride;
            }
        }

        /// <summary>
        /// Same conversion scheme as hbpmrj, but each block spans two write cursors, pixelIndex and
        /// row1. It has a fast path when neither width nor height has mask bits set, and a clipped
        /// edge path otherwise. Its group size, shared-value offsets and stride scaling are its
        /// own.
        /// </summary>
        private static void hbpmrk(wxewcz converter, int[] pixels, int pixelIndex, int rowPadding, int count, int reserved, int width, int height, byte[] samples, int sampleIndex, int sampleStride)
        {
            // edgeChroma2 and written live at method scope, so their values carry over from one
            // edge block to the next unless a case or assignment resets them.
            int rowAdvance = 0, chroma2 = 0, edgeChroma2 = 0;
            bool written = false;
            // row1 is one padded row below pixelIndex. For example, with pixelIndex 0, width 16
            // and rowPadding 4, row1 starts at 20.
            int row1 = pixelIndex + width + rowPadding;
            bool partialBlocks = false;

            // Setup state machine: each pass XORs setupState with a key and adds 147 to pick a
            // case. Unknown values restart it, and it ends only in the two cases that clear
            // settingUp.
            int setupState = wxewik.oxaxhc(81);
            bool settingUp = true;
            while (settingUp)
            {
                setupState ^= wxfbbf.ohecwr(2321);
                switch (setupState + 147)
                {
                    case 0:
                        // rowAdvance here combines width with a multiple of rowPadding. It is
                        // added to both cursors after each band so they skip the row the other
                        // cursor has just covered.
                        rowAdvance = wxfbbf.ohecwr(6) * rowPadding + width;
                        setupState = -32;
                        break;

                    case 1:
                        // partialBlocks can stay false only when height has no mask bits set. Any
                        // other height leads toward the case that selects the edge path.
                        if ((height & wxfbbf.ohecwr(7)) == 0)
                        {
                            partialBlocks = false;
                            settingUp = false;
                            break;
                        }
                        setupState = -2;
                        break;

                    case 2:
                        // sampleStride is rescaled by this routine's own factor, again multiplying
                        // before dividing so integer division truncates once.
                        sampleStride = sampleStride * wxfbbf.ohecwr(17) / wxfbbf.ohecwr(2);
                        setupState = -31;
                        break;

                    case 3:
                        setupState = -1;
                        break;

                    case 4:
                        partialBlocks = true;
                        settingUp = false;
                        break;

                    default:
                        setupState = wxewik.oxaxhc(81);
                        break;
                }
            }

            // The fast path needs both dimensions free of mask bits. It returns when done and
            // never reaches the edge path.
            if (!partialBlocks && (width & wxfbbf.ohecwr(7)) == 0)
            {
                // Each pass converts one band. The loop stops once fewer rows than a band remain.
                for (; height >= wxfbbf.ohecwr(6); height -= wxfbbf.ohecwr(6))
                {
                    // count is the number of whole blocks per row, found by shifting width right.
                    // Each pass of the do-while handles one block.
                    count = width >> wxfbbf.ohecwr(6);

                    bool moreBlocks;
                    do
                    {
                        // chroma1 is read once per block from this routine's offset. chroma2 is
                        // loaded from another offset by its own case and is shared by all of the
                        // block's pixels.
                        int chroma1 = samples[sampleIndex + wxfbbf.ohecwr(8)];
                        moreBlocks = false;

                        int step = wxfabo.wwoqrf(115);
                        bool stepping = true;
                        // Block state machine with eight hbpmqn cases, one for the base position
                        // and three further offsets on each of the two cursors. The other cases
                        // move pixelIndex, row1 and sampleIndex or test count.
                        while (stepping)
                        {
                            step ^= wxfbbf.ohecwr(2464);
                            switch (step)
                            {
                                case -148:
                                    pixelIndex += wxfbbf.ohecwr(2);
                                    step = wxewik.oxaxhc(83);
                                    break;

                                case -147:
                                    converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], chroma1, chroma2);
                                    step = -27;
                                    break;

                                case -146:
                                    converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(5)], chroma1, chroma2);
                                    step = -30;
                                    break;

                                case -145:
                                    step = -3;
                                    break;

                                case -144:
                                    converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(35)], chroma1, chroma2);
                                    step = -2;
                                    break;

                                case -143:
                                    // sampleIndex moves past this block's whole sample group so
                                    // that the next block reads the following group.
                                    sampleIndex += wxfbbf.ohecwr(17);
                                    step = -25;
                                    break;

                                case -142:
                                    row1 += wxfbbf.ohecwr(2);
                                    step = -29;
                                    break;

                                case -141:
                                    converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(6)], chroma1, chroma2);
                                    step = -28;
                                    break;

                                case -140:
                                    converter.hbpmqn(out pixels[row1], samples[sampleIndex + wxfbbf.ohecwr(2)], chroma1, chroma2);
                                    step = -22;
                                    break;

                                case -139:
                                    // count is decremented before the test. When it reaches zero
                                    // the stepping loop ends with moreBlocks false, which finishes
                                    // the row.
                                    if ((count -= wxfbbf.ohecwr(1)) == 0)
                                    {
                                        stepping = false;
                                        break;
                                    }
                                    step = -24;
                                    break;

                                case -138:
                                    converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(7)], chroma1, chroma2);
                                    step = -26;
                                    break;

                                case -137:
                                    converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(1)], chroma1, chroma2);
                                    step = -31;
                                    break;

                                case -136:
                                    converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(29)], chroma1, chroma2);
                                    step = -4;
                                    break;

                                case -135:
                                    chroma2 = samples[sampleIndex + wxfbbf.ohecwr(34)];
                                    step = -1;
                                    break;

                                case -134:
                                    // count is still nonzero here, so the do-while runs another
                                    // block from the advanced cursors.
                                    moreBlocks = true;
                                    stepping = false;
                                    break;

                                default:
                                    step = wxfabo.wwoqrf(115);
                                    break;
                            }
                        }
                    }
                    while (moreBlocks);

                    // After a row of blocks, both cursors jump by rowAdvance and sampleIndex by
                    // the rescaled stride. Unlike hbpmrj, this step is plain code rather than a
                    // state machine.
                    pixelIndex += rowAdvance;

                    row1 += rowAdvance;

                    sampleIndex += sampleStride;
                }
                return;
            }

            // Edge path for sizes with mask bits set. count tracks the pixels left in the row,
            // height tracks the rows left, and each block is clipped to both.
            while (height > wxfbbf.ohecwr(0))
            {
                count = width;

                while (count > wxfbbf.ohecwr(0))
                {
                    // edgeChroma1 is read fresh for every block. edgeChroma2 is loaded only by its
                    // state-machine case, so until that case runs it keeps the value from the
                    // previous block.
                    int edgeChroma1 = samples[sampleIndex + wxfbbf.ohecwr(8)];

                    bool writeBothRows = false;
                    bool writeRow = false;

                    // This state machine decides the flags for the block's highest column offset.
                    // One case stops with neither flag when count is at most the tested constant.
                    // The height tests set only writeRow when height equals their constant.
                    // Another case sets both flags, and one case clears written.
                    int edgeStep = wxevif.bvpple(62);
                    bool stepping = true;
                    while (stepping)
                    {
                        edgeStep ^= wxfbbf.ohecwr(2321);
                        switch (edgeStep)
                        {
                            case -143:
                                if (count < wxfbbf.ohecwr(1))
                                {
                                    if (height == wxfbbf.ohecwr(1))
                                    {
                                        writeRow = true;
                                        stepping = false;
                                    }
                                    else
                                    {
                                        edgeStep = wxevif.bvpple(55);
                                    }
                                    break;
                                }
                                edgeStep = -7;
                                break;

                            case -142:
                                edgeChroma2 = samples[sampleIndex + wxfbbf.ohecwr(34)];
                                edgeStep = -6;
                                break;

                            case -141:
                                if (height == wxfbbf.ohecwr(1))
                                {
                                    writeRow = true;
                                    stepping = false;
                                    break;
                                }
                                edgeStep = wxevif.bvpple(55);
                                break;

                            case -140:
                                edgeStep = -5;
                                break;

                            case -139:
                                written = wxfbbf.ohecwr(0) != 0;
                                edgeStep = -2;
                                break;

                            case -138:
                                if (count <= wxfbbf.ohecwr(7))
                                {
                                    stepping = false;
                                    break;
                                }
                                edgeStep = -4;
                                break;

                            case -137:
                                writeBothRows = true;
                                writeRow = true;
                                stepping = false;
                                break;

                            default:
                                edgeStep = wxevif.bvpple(62);
                                break;
                        }
                    }

                    // writeBothRows adds the row1 pixel at the highest offset. writeRow writes the
                    // pixelIndex pixel there and sets written, so every lower column below is
                    // written too.
                    if (writeBothRows)
                    {
                        converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(35)], edgeChroma1, edgeChroma2);
                    }

                    if (writeRow)
                    {
                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(7)], edgeChroma1, edgeChroma2);

                        written = wxfbbf.ohecwr(1) != 0;
                    }

                    // Column cascade from the higher offsets down to the base. Each group runs on
                    // its own count match or because an earlier group set written. row1 is skipped
                    // whenever height equals the tested constant, and pixelIndex is always
                    // written.
                    if (count == wxfbbf.ohecwr(7) | written)
                    {
                        if (height != wxfbbf.ohecwr(1))
                        {
                            converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(5)], edgeChroma1, edgeChroma2);
                        }
                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(6)], edgeChroma1, edgeChroma2);

                        written = wxfbbf.ohecwr(1) != 0;
                    }

                    if (count == wxfbbf.ohecwr(6) | written)
                    {
                        if (height != wxfbbf.ohecwr(1))
                        {
                            converter.hbpmqn(out pixels[row1 + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(29)], edgeChroma1, edgeChroma2);
                        }
                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(1)], edgeChroma1, edgeChroma2);

                        written = wxfbbf.ohecwr(1) != 0;
                    }

                    if (count == wxfbbf.ohecwr(1) | written)
                    {
                        if (height != wxfbbf.ohecwr(1))
                        {
                            converter.hbpmqn(out pixels[row1], samples[sampleIndex + wxfbbf.ohecwr(2)], edgeChroma1, edgeChroma2);
                        }
                        converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], edgeChroma1, edgeChroma2);
                    }

                    // A short final block consumes the rest of count and sets it to zero.
                    // Otherwise both cursors move by a full step and count shrinks to match.
                    // sampleIndex always advances by one whole group.
                    if (count < wxfbbf.ohecwr(2))
                    {
                        pixelIndex += count;

                        row1 += count;

                        count = wxfbbf.ohecwr(0);
                    }
                    else
                    {
                        pixelIndex += wxfbbf.ohecwr(2);

                        row1 += wxfbbf.ohecwr(2);

                        count -= wxfbbf.ohecwr(2);
                    }

                    sampleIndex += wxfbbf.ohecwr(17);
                }

                // The band that reaches the end of height returns here. Otherwise height drops by
                // one band and both cursors and sampleIndex move to the next band.
                if (height <= wxfbbf.ohecwr(6))
                {
                    return;
                }

                height -= wxfbbf.ohecwr(6);
                pixelIndex += rowAdvance;

                row1 += rowAdvance;

                sampleIndex += sampleStride;
            }
        }

        /// <summary>
        /// Single-cursor conversion. Each row is a run of whole blocks written from pixelIndex,
        /// followed by any remainder pixels when width has mask bits set, and then rowPadding and
        /// sampleStride move to the next row. height counts down one row per pass.
        /// </summary>
        private static void hbpmrl(wxewcz converter, int[] pixels, int pixelIndex, int rowPadding, int count, int reserved, int width, int height, byte[] samples, int sampleIndex, int sampleStride)
        {
            // remainder lives at method scope. It is computed only by the edge state machine, and
            // the edge writes that follow read it afterwards.
            int chroma2 = 0, edgeChroma2 = 0, remainder = 0;

            // The body runs before height is tested, so each call converts at least one row. The
            // loop stops when height, decremented after each row, reaches zero.
            do
            {
                // count is the number of whole blocks in this row, found by shifting width right.
                count = width >> wxfbbf.ohecwr(6);

                bool moreBlocks;
                do
                {
                    int chroma1 = samples[sampleIndex + wxfbbf.ohecwr(2)];
                    moreBlocks = false;

                    // Two-level dispatch. Each pass XORs dispatch with a key and subtracts 141 to
                    // pick an outer case. Outer case 1 runs one step of the inner switch on step.
                    // Case 3 and every completed inner step set advance, which XORs step with a
                    // second key and resets dispatch, so the next pass runs the decoded step.
                    int step = wxewdy.uvihtt(59);
                    int dispatch = 28;
                    bool stepping = true;
                    while (stepping)
                    {
                        dispatch ^= wxfbbf.ohecwr(2455);

                        bool advance = false;
                        switch (dispatch - 141)
                        {
                            case 0:
                                step = wxewdy.uvihtt(59);
                                dispatch = 28;
                                break;

                            case 1:
                                advance = true;
                                switch (step)
                                {
                                    case -143:
                                        // chroma2 is loaded from its own group offset and shared,
                                        // with chroma1, by the block's four pixel writes.
                                        chroma2 = samples[sampleIndex + wxfbbf.ohecwr(29)];
                                        step = -2;
                                        break;

                                    case -142:
                                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(7)], samples[sampleIndex + wxfbbf.ohecwr(7)], chroma1, chroma2);
                                        step = -4;
                                        break;

                                    case -141:
                                        step = -8;
                                        break;

                                    case -140:
                                        // sampleIndex moves past the block's whole sample group.
                                        sampleIndex += wxfbbf.ohecwr(5);
                                        step = -3;
                                        break;

                                    case -139:
                                        converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], chroma1, chroma2);
                                        step = -13;
                                        break;

                                    case -138:
                                        // count is decremented before the test. Reaching zero
                                        // stops both loops with moreBlocks false and clears
                                        // advance so step is not changed again.
                                        if ((count -= wxfbbf.ohecwr(1)) == 0)
                                        {
                                            advance = false;
                                            stepping = false;
                                            break;
                                        }
                                        step = -15;
                                        break;

                                    case -137:
                                        // pixelIndex moves by one block's width so the next
                                        // block's writes start just after this one.
                                        pixelIndex += wxfbbf.ohecwr(2);
                                        step = -1;
                                        break;

                                    case -136:
                                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(1)], chroma1, chroma2);
                                        step = -14;
                                        break;

                                    case -135:
                                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(6)], chroma1, chroma2);
                                        step = wxevif.bvpple(58);
                                        break;

                                    case -134:
                                        moreBlocks = true;
                                        advance = false;
                                        stepping = false;
                                        break;

                                    // A step value with no case clears advance and sets dispatch
                                    // so the next pass goes through the outer switch again instead
                                    // of decoding step.
                                    default:
                                        dispatch = 1;
                                        advance = false;
                                        break;
                                }
                                break;

                            case 2:
                                dispatch = 3;
                                break;

                            case 3:
                                advance = true;
                                break;

                            default:
                                dispatch = wxfbbf.ohecwr(6);
                                break;
                        }

                        if (advance)
                        {
                            step ^= wxfbbf.ohecwr(2303);
                            dispatch = wxfbbf.ohecwr(6);
                        }
                    }
                }
                while (moreBlocks);

                // Leftover pixels exist only when width has mask bits set. Without them the row
                // ends right after its whole blocks.
                if ((width & wxfbbf.ohecwr(7)) != 0)
                {
                    // The remainder group's first shared value is read from the same offset as
                    // chroma1. edgeChroma2 is loaded by its own case below.
                    int edgeChroma1 = samples[sampleIndex + wxfbbf.ohecwr(2)];
                    bool writeLast = false;

                    // Edge state machine. One case sets remainder to width's masked bits. Another
                    // stops without writeLast when remainder differs from the tested constant, and
                    // a third sets writeLast.
                    int edgeStep = wxewik.oxaxhc(79);
                    bool stepping = true;
                    while (stepping)
                    {
                        edgeStep ^= wxfbbf.ohecwr(2455);
                        switch (edgeStep)
                        {
                            case -145:
                                edgeChroma2 = samples[sampleIndex + wxfbbf.ohecwr(29)];
                                edgeStep = -2;
                                break;

                            case -144:
                                if (remainder != wxfbbf.ohecwr(7))
                                {
                                    stepping = false;
                                    break;
                                }
                                edgeStep = -1;
                                break;

                            case -143:
                                edgeStep = -3;
                                break;

                            case -142:
                                remainder = width & wxfbbf.ohecwr(7);
                                edgeStep = wxewdy.uvihtt(75);
                                break;

                            case -141:
                                writeLast = true;
                                stepping = false;
                                break;

                            default:
                                edgeStep = wxewik.oxaxhc(79);
                                break;
                        }
                    }

                    // The remainder writes form a cascade. The highest offset is written only with
                    // writeLast, the next offset for either of two remainders, and the base
                    // position for any of three. Each lower offset is therefore written for every
                    // remainder that writes a higher one.
                    if (writeLast)
                    {
                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(6)], samples[sampleIndex + wxfbbf.ohecwr(6)], edgeChroma1, edgeChroma2);
                    }

                    if (remainder == wxfbbf.ohecwr(7) || remainder == wxfbbf.ohecwr(6))
                    {
                        converter.hbpmqn(out pixels[pixelIndex + wxfbbf.ohecwr(1)], samples[sampleIndex + wxfbbf.ohecwr(1)], edgeChroma1, edgeChroma2);
                    }

                    if (remainder == wxfbbf.ohecwr(7) || remainder == wxfbbf.ohecwr(6) || remainder == wxfbbf.ohecwr(1))
                    {
                        converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], edgeChroma1, edgeChroma2);
                    }

                    // pixelIndex moves by exactly the number of leftover pixels, but sampleIndex
                    // moves by a whole group.
                    pixelIndex += remainder;

                    sampleIndex += wxfbbf.ohecwr(5);
                }

                // rowPadding carries pixelIndex past the gap between rows, and sampleStride moves
                // sampleIndex to the next row of samples.
                pixelIndex += rowPadding;

                sampleIndex += sampleStride;
            }
            while ((height -= wxfbbf.ohecwr(1)) != 0);
        }

        /// <summary>
        /// Single-cursor conversion in which each step writes just one pixel and then moves
        /// pixelIndex by a single step. Every pixel reads its own pair of shared values from its
        /// own sample group. height counts rows down in the do-while condition.
        /// </summary>
        private static void hbpmrm(wxewcz converter, int[] pixels, int pixelIndex, int rowPadding, int count, int reserved, int width, int height, byte[] samples, int sampleIndex, int sampleStride)
        {
            int chroma2 = 0;

            // sampleStride is scaled by multiplication only, with no division, unlike the setup
            // steps in hbpmrj and hbpmrk.
            sampleStride = sampleStride * wxfbbf.ohecwr(7);

            // The body runs before height is tested, so at least one row is converted on every
            // call.
            do
            {
                // count starts at the full width, so the inner loop handles one pixel per pass
                // rather than a block.
                count = width;

                bool moreBlocks;
                do
                {
                    // chroma1 is read afresh for each pixel from its sample group.
                    int chroma1 = samples[sampleIndex + wxfbbf.ohecwr(1)];
                    moreBlocks = false;

                    // Three-level dispatch. dispatch is XOR-ed with a key each pass, and its case
                    // 140 switches on branch. Branch case -141 runs one blockStep case. After a
                    // completed step, blockStep is XOR-ed with another key and branch and dispatch
                    // are reset so the next pass runs it.
                    int blockStep = wxfbbf.ohecwr(82);
                    int branch = -8;
                    branch ^= wxfbbf.ohecwr(2455);
                    int dispatch = wxfbbf.ohecwr(88);

                    bool stepping = true;
                    while (stepping)
                    {
                        dispatch ^= wxfbbf.ohecwr(2464);
                        switch (dispatch)
                        {
                            case 140:
                                switch (branch)
                                {
                                    case -143:
                                        branch = wxevif.bvpple(62);
                                        branch ^= wxfbbf.ohecwr(2455);
                                        dispatch = wxfbbf.ohecwr(88);
                                        break;

                                    case -142:
                                        blockStep = wxfbbf.ohecwr(82);
                                        branch = -8;
                                        branch ^= wxfbbf.ohecwr(2455);
                                        dispatch = wxfbbf.ohecwr(88);
                                        break;

                                    case -141:
                                        bool advance = true;
                                        switch (blockStep)
                                        {
                                            case 147:
                                                blockStep = 31;
                                                break;

                                            case 148:
                                                // chroma2 comes from its own offset in the current
                                                // group and is passed with chroma1 to this pixel's
                                                // write.
                                                chroma2 = samples[sampleIndex + wxfbbf.ohecwr(6)];
                                                blockStep = wxfbbf.ohecwr(49);
                                                break;

                                            case 149:
                                                // count is decremented before the test. Reaching
                                                // zero ends the row's pixel loop without advancing
                                                // blockStep.
                                                if ((count -= wxfbbf.ohecwr(1)) == 0)
                                                {
                                                    advance = false;
                                                    stepping = false;
                                                    break;
                                                }
                                                blockStep = 21;
                                                break;

                                            case 150:
                                                // sampleIndex moves on to the next sample group.
                                                sampleIndex += wxfbbf.ohecwr(7);
                                                blockStep = 25;
                                                break;

                                            case 151:
                                                // pixelIndex moves on by one step, ready for the
                                                // next pixel's write.
                                                pixelIndex += wxfbbf.ohecwr(1);
                                                blockStep = 26;
                                                break;

                                            case 152:
                                                // Writes the single pixel for this group, using the
                                                // group's first sample and the two shared values.
                                                converter.hbpmqn(out pixels[pixelIndex], samples[sampleIndex], chroma1, chroma2);
                                                blockStep = 27;
                                                break;

                                            case 153:
                                                // count is still nonzero, so the do-while starts the
                                                // next pixel and re-reads chroma1.
                                                moreBlocks = true;
                                                advance = false;
                                                stepping = false;
                                                break;

                                            // A blockStep without a case does not advance. It
                                            // re-keys branch and routes dispatch back through the
                                            // outer switch.
                                            default:
                                                advance = false;
                                                branch = -2;
                                                branch ^= wxfbbf.ohecwr(2455);
                                                dispatch = wxfbbf.ohecwr(88);
                                                break;
                                        }

                                        // Every completed step XORs blockStep to get the next case
                                        // and sets branch and dispatch so the next pass returns to
                                        // the blockStep switch.
                                        if (advance)
                                        {
                                            blockStep ^= wxfbbf.ohecwr(2455);
                                            branch = wxewdy.uvihtt(69);
                                            dispatch = 29;
                                        }
                                        break;

                                    // This branch XORs blockStep and re-enters the dispatch cycle
                                    // without running a step, so blockStep is decoded before any
                                    // case body uses it.
                                    case -140:
                                        blockStep ^= wxfbbf.ohecwr(2455);
                                        branch = wxewdy.uvihtt(69);
                                        dispatch = 29;
                                        break;

                                    default:
                                        dispatch = 28;
                                        break;
                                }
                                break;

                            case 141:
                                dispatch = 31;
                                break;

                            case 142:
                                branch = wxewdy.uvihtt(69);
                                dispatch = 29;
                                break;

                            case 143:
                                branch ^= wxfbbf.ohecwr(2455);
                                dispatch = wxfbbf.ohecwr(88);
                                break;

                            default:
                                dispatch = wxfbbf.ohecwr(88);
                                break;
                        }
                    }
                }
                while (moreBlocks);

                // At the end of each row, pixelIndex skips the padding and sampleIndex moves by
                // the scaled stride.
                pixelIndex += rowPadding;

                sampleIndex += sampleStride;
            }
            while ((height -= wxfbbf.ohecwr(1)) != 0);
        }
    }
}

/*
 * Expands rows of source bytes from data into int values in target. Each private static method
 * handles one source layout and takes the same parameter list. Each method runs once per row: it
 * reads bytes starting at dataIndex and writes results to consecutive target slots from
 * targetIndex. Results come either from a table on owner (kafmef or kafmee) indexed by a byte, or
 * from several bytes combined through xbakbb, xbakbc or xbakbd. After each row it adds targetSkip
 * to targetIndex and a possibly rescaled dataSkip to dataIndex. Several methods move indices and
 * reset counters inside XOR-driven phase loops, so those branches decide what is read and written.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class ctcnxq
    {
        /// <summary>
        /// Expands each source byte into a group of rxbajm(2) consecutive target values taken from
        /// that byte's kafmef entry, then writes a shorter final group for any remainder of the
        /// row. The count and unused parameters are not read here. data must hold every byte the
        /// rows reach, and target every slot, or the access throws IndexOutOfRangeException.
        /// </summary>
        private static void xbakcc(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // copied and tail live outside the row loop. Their values carry from one group or row
            // into the next except where a phase branch sets them to rxbajm(0).
            int copied = 0, tail = 0;
            // palette is indexed directly by a source byte, so it needs an entry for every byte
            // value that occurs in data. Each entry is an int array whose consecutive elements
            // become consecutive outputs.
            int[][] palette = owner.kafmef;
            // The end-of-row skip is divided by rxbajm(2), the same size used for each full group
            // below. Integer division truncates toward zero: with group size g, a skip of s
            // becomes s / g.
            dataSkip /= ctcrst.rxbajm(2);
            for (;;)
            {
                // The test uses rows as it was before the decrement. A row is processed only while
                // that old value is above rxbajm(0). A starting value at or below it, including a
                // negative one, returns without writing anything.
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                // left counts the output values still owed for this row. Full groups are taken
                // while at least rxbajm(2) remain, and the rest goes to the tail block.
                int left = width;
                for (; left >= ctcrst.rxbajm(2); left -= ctcrst.rxbajm(2))
                {
                    // The entry is fetched before the phase loop can move dataIndex on, so it
                    // belongs to the byte at the current position.
                    int[] entry = palette[(int)data[dataIndex]];
                    // The phase loop XORs phase with rxbajm(163) on each pass and branches on the
                    // result. Its only effects outside step and phase are setting copied to
                    // rxbajm(0) and adding rxbajm(1) to dataIndex. It leaves only through the
                    // break taken when step equals -102.
                    int step = ctcrqn.ksxgaz(60);
                    int phase = ctcrst.rxbajm(5);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(163);
                        if (phase == 113)
                        {
                            phase = 7;
                            continue;
                        }

                        if (phase == 114)
                        {
                            step = ctcrqn.ksxgaz(60);
                            phase = ctcrst.rxbajm(5);
                            continue;
                        }

                        if (phase == 115)
                        {
                            if (step == -102)
                            {
                                break;
                            }

                            if (step == -105)
                            {
                                dataIndex += ctcrst.rxbajm(1);
                                step = -12;
                            }
                            else if (step == -104)
                            {
                                step = PdfSharp.SharpZipLib.SharpZipBaseException.ketbty(81);
                            }
                            else if (step == -103)
                            {
                                copied = ctcrst.rxbajm(0);
                                step = -9;
                            }
                            else
                            {
                                phase = 4;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(154);
                        }
                        else if (phase == 116)
                        {
                            step ^= ctcrst.rxbajm(154);
                        }

                        phase = ctcrst.rxbajm(28);
                    }

                    // Writes entry[copied] onward into successive target slots until copied
                    // reaches rxbajm(2). The group therefore writes rxbajm(2) minus whatever
                    // copied held when the phase loop ended.
                    for (; copied < ctcrst.rxbajm(2); copied += ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = entry[copied];
                        targetIndex += ctcrst.rxbajm(1);
                    }
                }

                // The tail runs only when left is still above rxbajm(0) after the full groups. Its
                // phase loop checks left against rxbajm(6) and rxbajm(0), advances dataIndex by
                // rxbajm(1) and resets tail. Each check that fails leaves through break without
                // writing.
                if (left > ctcrst.rxbajm(0))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    int phase = ctcrst.rxbajm(34);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(163);
                        if (phase == 109)
                        {
                            if (left > ctcrst.rxbajm(6))
                            {
                                break;
                            }

                            phase = 24;
                        }
                        else if (phase == 110)
                        {
                            if (left <= ctcrst.rxbajm(0))
                            {
                                break;
                            }

                            phase = 7;
                        }
                        else if (phase == 111)
                        {
                            phase = 25;
                        }
                        else if (phase == 112)
                        {
                            dataIndex += ctcrst.rxbajm(1);
                            phase = ctcrst.rxbajm(89);
                        }
                        else if (phase == 113)
                        {
                            tail = ctcrst.rxbajm(0);
                            phase = 4;
                        }
                        else if (phase == 114)
                        {
                            // Copies entry[tail] for each tail below left. The tail reads the
                            // start of the entry just as a full group does, but stops at left
                            // values.
                            for (; tail < left; tail += ctcrst.rxbajm(1))
                            {
                                target[targetIndex] = entry[tail];
                                targetIndex += ctcrst.rxbajm(1);
                            }

                            break;
                        }
                        else
                        {
                            phase = ctcrst.rxbajm(34);
                        }
                    }
                }

                // targetSkip is added unchanged, while dataSkip was scaled once on entry. Both
                // buffers may therefore be wider than the region written per row.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Like xbakcc, this expands one kafmef entry per source byte, but in groups of rxbajm(7)
        /// values. A separate position counter indexes the entry, and dataIndex advances in a plain
        /// statement right after every lookup instead of inside the phase loop.
        /// </summary>
        private static void xbakcd(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int copied = 0, tail = 0;
            int[][] palette = owner.kafmef;
            // dataSkip is divided by the group size rxbajm(7), truncating toward zero, as xbakcc
            // does with its own size.
            dataSkip /= ctcrst.rxbajm(7);
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                // position is set to rxbajm(0) at the start of every row and also by one phase
                // branch. It indexes the entry, while copied counts the values the current group
                // has written.
                int position = ctcrst.rxbajm(0);
                int left = width;
                for (; left >= ctcrst.rxbajm(7); left -= ctcrst.rxbajm(7))
                {
                    // Reading the byte and advancing dataIndex here consumes one source byte per
                    // full group, whichever branches the phase loop takes.
                    int[] entry = palette[(int)data[dataIndex]];
                    dataIndex += ctcrst.rxbajm(1);
                    // The phase loop's only effects outside step and phase are setting position
                    // and copied to rxbajm(0). It leaves only through the break taken when step
                    // equals -104.
                    int step = ctcnvm.ceetne(47);
                    int phase = ctcnvm.ceetne(41);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(151);
                        if (phase == -108)
                        {
                            step = ctcnvm.ceetne(47);
                            phase = ctcnvm.ceetne(41);
                            continue;
                        }

                        if (phase == -107)
                        {
                            if (step == -104)
                            {
                                break;
                            }

                            if (step == -107)
                            {
                                step = -14;
                            }
                            else if (step == -106)
                            {
                                position = ctcrst.rxbajm(0);
                                step = -16;
                            }
                            else if (step == -105)
                            {
                                copied = ctcrst.rxbajm(0);
                                step = ctcnvm.ceetne(42);
                            }
                            else
                            {
                                phase = -3;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(149);
                        }
                        else if (phase == -106)
                        {
                            phase = -1;
                            continue;
                        }
                        else if (phase == -105)
                        {
                            step ^= ctcrst.rxbajm(149);
                        }

                        phase = ctcphd.caugxy.wxuddw(40);
                    }

                    // position and copied both move by rxbajm(1) per write, so a group reads as
                    // many consecutive entry elements as it writes target slots.
                    for (; copied < ctcrst.rxbajm(7); copied += ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = entry[position];
                        targetIndex += ctcrst.rxbajm(1);
                        position += ctcrst.rxbajm(1);
                    }
                }

                // The tail consumes one more source byte up front. Its phase loop checks left
                // against rxbajm(0) and rxbajm(35) and resets position and tail. It then copies
                // entry[position] onward until tail reaches left, or leaves through a failed check
                // without writing.
                if (left > ctcrst.rxbajm(0))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    dataIndex += ctcrst.rxbajm(1);
                    int phase = ctcrst.rxbajm(90);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(162);
                        if (phase == 105)
                        {
                            position = ctcrst.rxbajm(0);
                            phase = 24;
                        }
                        else if (phase == 106)
                        {
                            phase = ctcrst.rxbajm(93);
                        }
                        else if (phase == 107)
                        {
                            tail = ctcrst.rxbajm(0);
                            phase = 27;
                        }
                        else if (phase == 108)
                        {
                            if (left <= ctcrst.rxbajm(0))
                            {
                                break;
                            }

                            phase = 30;
                        }
                        else if (phase == 109)
                        {
                            if (left > ctcrst.rxbajm(35))
                            {
                                break;
                            }

                            phase = 25;
                        }
                        else if (phase == 110)
                        {
                            for (; tail < left; tail += ctcrst.rxbajm(1))
                            {
                                target[targetIndex] = entry[position];
                                targetIndex += ctcrst.rxbajm(1);
                                position += ctcrst.rxbajm(1);
                            }

                            break;
                        }
                        else
                        {
                            phase = ctcrst.rxbajm(90);
                        }
                    }
                }

                // End-of-row advance: targetSkip unchanged, and the dataSkip already divided on
                // entry.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Writes one value per pixel: element rxbajm(0) of the kafmee entry for the byte at
        /// dataIndex. Consecutive pixels are read owner.kafmdt bytes apart. count is overwritten
        /// per row and unused is not read.
        /// </summary>
        private static void xbakce(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // stride is read once per call. Unlike the grouped methods, dataSkip is added after
            // each row without rescaling.
            int stride = owner.kafmdt;
            int[][] palette = owner.kafmee;
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                // count is set to width at the start of every row before it is read, so the
                // caller's count has no effect. The pixel loop uses the same test-before-decrement
                // pattern as the row loop.
                count = width;
                for (;;)
                {
                    int left = count;
                    count = left - ctcrst.rxbajm(1);
                    if (left <= ctcrst.rxbajm(0))
                    {
                        break;
                    }

                    // Only element rxbajm(0) of each entry is used, so one byte yields exactly one
                    // output here.
                    target[targetIndex] = palette[(int)data[dataIndex]][ctcrst.rxbajm(0)];
                    targetIndex += ctcrst.rxbajm(1);
                    // The next pixel's byte lies stride bytes further on. The row therefore spans
                    // width times stride bytes before dataSkip is added.
                    dataIndex += stride;
                }

                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Same walk as xbakce, but each output comes from xbakbd. Its inputs are the table value
        /// for the byte at dataIndex and the following byte at dataIndex + rxbajm(1), masked with
        /// rxbajm(27).
        /// </summary>
        private static void xbakcf(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int stride = owner.kafmdt;
            int[][] palette = owner.kafmee;
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                count = width;
                for (;;)
                {
                    int left = count;
                    count = left - ctcrst.rxbajm(1);
                    if (left <= ctcrst.rxbajm(0))
                    {
                        break;
                    }

                    // Both bytes are read at the current position. data must extend at least
                    // rxbajm(1) past the last pixel's dataIndex on every row, or the access
                    // throws.
                    target[targetIndex] = xbakbd(palette[(int)data[dataIndex]][ctcrst.rxbajm(0)],
                        data[dataIndex + ctcrst.rxbajm(1)] & ctcrst.rxbajm(27));
                    targetIndex += ctcrst.rxbajm(1);
                    dataIndex += stride;
                }

                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Reads each row as short samples through ctcnww.owitbw and maps them through kafmee. The
        /// table index is a sample masked with rxbajm(164) and shifted right by rxbajm(7).
        /// </summary>
        private static void xbakcg(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // sampleIndex lives outside the row loop and is reset only inside the phase loop. Its
            // value at the start of a row depends on that loop reaching the branch for step 116.
            int sampleIndex = 0;
            int stride = owner.kafmdt;
            int[][] palette = owner.kafmee;
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                // The samples start at the current dataIndex and cover the rest of data. They are
                // fetched again each row after dataIndex has moved.
                short[] samples = ctcnww.owitbw(data, dataIndex, data.Length - dataIndex);
                // The phase loop may set sampleIndex to rxbajm(0) and count to width. It leaves
                // only through the break taken when step equals 119. The pixel loop below takes
                // its length from count.
                int step = ctcrst.rxbajm(77);
                int phase = 13;
                for (;;)
                {
                    phase ^= ctcrst.rxbajm(407);
                    int branch = phase - 113;
                    if (branch == 1)
                    {
                        step = ctcrst.rxbajm(77);
                        phase = 13;
                        continue;
                    }

                    if (branch == 2)
                    {
                        phase = ctcrst.rxbajm(16);
                        continue;
                    }

                    if (branch == 3)
                    {
                        step ^= ctcrst.rxbajm(73);
                        phase = ctcrst.rxbajm(7);
                        continue;
                    }

                    if (branch != 0)
                    {
                        phase = ctcrst.rxbajm(7);
                        continue;
                    }

                    if (step == 119)
                    {
                        break;
                    }

                    if (step == 116)
                    {
                        sampleIndex = ctcrst.rxbajm(0);
                        step = 13;
                    }
                    else if (step == 117)
                    {
                        count = width;
                        step = 15;
                    }
                    else if (step == 118)
                    {
                        step = ctcrst.rxbajm(79);
                    }
                    else
                    {
                        phase = 11;
                        continue;
                    }

                    step ^= ctcrst.rxbajm(73);
                    phase = ctcrst.rxbajm(7);
                }

                for (;;)
                {
                    int left = count;
                    count = left - ctcrst.rxbajm(1);
                    if (left <= ctcrst.rxbajm(0))
                    {
                        break;
                    }

                    // samples[sampleIndex] is a short promoted to int with sign extension before
                    // the mask. The mask therefore decides which bits, including copies of the
                    // sign bit, reach the shift and form the table index.
                    target[targetIndex] =
                        palette[(samples[sampleIndex] & ctcrst.rxbajm(164)) >> ctcrst.rxbajm(7)][ctcrst.rxbajm(0)];
                    // This phase loop's only effects outside advance are adding rxbajm(1) to
                    // targetIndex and rxbajm(5) times stride to dataIndex. It leaves only when
                    // advance equals -112.
                    int advance = ctcphd.caugxy.wxuddw(40);
                    for (;;)
                    {
                        advance ^= ctcrst.rxbajm(158);
                        if (advance == -112)
                        {
                            break;
                        }

                        if (advance == -115)
                        {
                            targetIndex += ctcrst.rxbajm(1);
                            advance = -1;
                        }
                        else if (advance == -114)
                        {
                            dataIndex += ctcrst.rxbajm(5) * stride;
                            advance = -31;
                        }
                        else if (advance == -113)
                        {
                            advance = ctcnvm.ceetne(41);
                        }
                        else
                        {
                            advance = ctcphd.caugxy.wxuddw(40);
                        }
                    }

                    // sampleIndex moves through the short array by stride per pixel. dataIndex,
                    // which counts bytes of data, is used only to position the next row's samples.
                    sampleIndex += stride;
                }

                // End-of-row advance. dataSkip is added to dataIndex unscaled here.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Grouped expansion as in xbakcc, but from kafmee with groups of rxbajm(7) values. The
        /// tail block checks left against rxbajm(35) and rxbajm(0) before copying.
        /// </summary>
        private static void xbakch(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // As in xbakcc, copied and tail persist across groups and rows and are set to
            // rxbajm(0) only in phase branches.
            int copied = 0, tail = 0;
            int[][] palette = owner.kafmee;
            // dataSkip is divided by the group size rxbajm(7), truncating toward zero.
            dataSkip /= ctcrst.rxbajm(7);
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                int left = width;
                for (; left >= ctcrst.rxbajm(7); left -= ctcrst.rxbajm(7))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    // The phase loop's only effects outside step and phase are setting copied to
                    // rxbajm(0) and adding rxbajm(1) to dataIndex. It leaves only through the
                    // break taken when step equals -117.
                    int step = ctcrqn.ksxgaz(56);
                    int phase = ctcqyo.jvmeqe.ertadb.bbuhcn(89);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(159);
                        if (phase == -112)
                        {
                            phase = -30;
                            continue;
                        }

                        if (phase == -111)
                        {
                            step = ctcrqn.ksxgaz(56);
                            phase = ctcqyo.jvmeqe.ertadb.bbuhcn(89);
                            continue;
                        }

                        if (phase == -110)
                        {
                            if (step == -117)
                            {
                                break;
                            }

                            if (step == -120)
                            {
                                step = -5;
                            }
                            else if (step == -119)
                            {
                                copied = ctcrst.rxbajm(0);
                                step = -8;
                            }
                            else if (step == -118)
                            {
                                dataIndex += ctcrst.rxbajm(1);
                                step = ctcrqn.ksxgaz(60);
                            }
                            else
                            {
                                phase = -29;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(160);
                        }
                        else if (phase == -109)
                        {
                            step ^= ctcrst.rxbajm(160);
                        }

                        phase = ctcqyo.jvmeqe.ertadb.bbuhcn(86);
                    }

                    // Writes entry[copied] onward until copied reaches rxbajm(7), one target slot
                    // per value.
                    for (; copied < ctcrst.rxbajm(7); copied += ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = entry[copied];
                        targetIndex += ctcrst.rxbajm(1);
                    }
                }

                // The tail fetches its entry first. Its phase loop then steps dataIndex by
                // rxbajm(1), resets tail and tests left against rxbajm(35) and rxbajm(0). A failed
                // test leaves through break before anything is written.
                if (left > ctcrst.rxbajm(0))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    int phase = ctcrst.rxbajm(80);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(150);
                        if (phase == 120)
                        {
                            if (left > ctcrst.rxbajm(35))
                            {
                                break;
                            }

                            phase = 20;
                        }
                        else if (phase == 121)
                        {
                            dataIndex += ctcrst.rxbajm(1);
                            phase = ctcrst.rxbajm(37);
                        }
                        else if (phase == 122)
                        {
                            tail = ctcrst.rxbajm(0);
                            phase = 21;
                        }
                        else if (phase == 123)
                        {
                            phase = 19;
                        }
                        else if (phase == 124)
                        {
                            if (left <= ctcrst.rxbajm(0))
                            {
                                break;
                            }

                            phase = 18;
                        }
                        else if (phase == 125)
                        {
                            // Writes entry[tail] for each tail below left, so the tail takes the
                            // leading elements of the entry.
                            for (; tail < left; tail += ctcrst.rxbajm(1))
                            {
                                target[targetIndex] = entry[tail];
                                targetIndex += ctcrst.rxbajm(1);
                            }

                            break;
                        }
                        else
                        {
                            phase = ctcrst.rxbajm(80);
                        }
                    }
                }

                // End-of-row advance with targetSkip unchanged and the divided dataSkip.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Grouped expansion as in xbakcc, but from kafmee with groups of rxbajm(2) values. The
        /// tail block checks left against rxbajm(6) and rxbajm(0).
        /// </summary>
        private static void xbakci(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int copied = 0, tail = 0;
            int[][] palette = owner.kafmee;
            // dataSkip is divided by the group size rxbajm(2), truncating toward zero.
            dataSkip /= ctcrst.rxbajm(2);
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                int left = width;
                for (; left >= ctcrst.rxbajm(2); left -= ctcrst.rxbajm(2))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    // The phase loop's only effects outside step and phase are adding rxbajm(1) to
                    // dataIndex and setting copied to rxbajm(0). It leaves only through the break
                    // taken when step equals 121.
                    int step = ctcrst.rxbajm(90);
                    int phase = ctcrst.rxbajm(85);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(71);
                        if (phase == 120)
                        {
                            if (step == 121)
                            {
                                break;
                            }

                            if (step == 118)
                            {
                                dataIndex += ctcrst.rxbajm(1);
                                step = 29;
                            }
                            else if (step == 119)
                            {
                                copied = ctcrst.rxbajm(0);
                                step = ctcrst.rxbajm(82);
                            }
                            else if (step == 120)
                            {
                                step = 18;
                            }
                            else
                            {
                                phase = 21;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(55);
                        }
                        else if (phase == 121)
                        {
                            step = ctcrst.rxbajm(90);
                            phase = ctcrst.rxbajm(85);
                            continue;
                        }
                        else if (phase == 122)
                        {
                            phase = 22;
                            continue;
                        }
                        else if (phase == 123)
                        {
                            step ^= ctcrst.rxbajm(55);
                        }

                        phase = ctcrst.rxbajm(41);
                    }

                    // Writes entry[copied] onward until copied reaches rxbajm(2).
                    for (; copied < ctcrst.rxbajm(2); copied += ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = entry[copied];
                        targetIndex += ctcrst.rxbajm(1);
                    }
                }

                // The tail's phase loop resets tail, advances dataIndex by rxbajm(1) and tests
                // left against rxbajm(6) and rxbajm(0). It then copies, or leaves through break on
                // a failed test.
                if (left > ctcrst.rxbajm(0))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    int phase = ctcphd.caugxy.wxuddw(43);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(163);
                        if (phase == -105)
                        {
                            tail = ctcrst.rxbajm(0);
                            phase = -22;
                        }
                        else if (phase == -104)
                        {
                            if (left > ctcrst.rxbajm(6))
                            {
                                break;
                            }

                            phase = -20;
                        }
                        else if (phase == -103)
                        {
                            dataIndex += ctcrst.rxbajm(1);
                            phase = -18;
                        }
                        else if (phase == -102)
                        {
                            if (left <= ctcrst.rxbajm(0))
                            {
                                break;
                            }

                            phase = ctcqyo.jvmeqe.ertadb.bbuhcn(89);
                        }
                        else if (phase == -101)
                        {
                            phase = -19;
                        }
                        else if (phase == -100)
                        {
                            // Writes entry[tail] for each tail below left.
                            for (; tail < left; tail += ctcrst.rxbajm(1))
                            {
                                target[targetIndex] = entry[tail];
                                targetIndex += ctcrst.rxbajm(1);
                            }

                            break;
                        }
                        else
                        {
                            phase = ctcphd.caugxy.wxuddw(43);
                        }
                    }
                }

                // End-of-row advance with the divided dataSkip.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Grouped expansion from kafmee in groups of rxbajm(5) values. The tail writes a single
        /// value rather than left values.
        /// </summary>
        private static void xbakcj(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int copied = 0;
            int[][] palette = owner.kafmee;
            // dataSkip is divided by the group size rxbajm(5), truncating toward zero.
            dataSkip /= ctcrst.rxbajm(5);
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                int left = width;
                for (; left >= ctcrst.rxbajm(5); left -= ctcrst.rxbajm(5))
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    // The phase loop's only effects outside step and phase are setting copied to
                    // rxbajm(0) and adding rxbajm(1) to dataIndex. It leaves only through the
                    // break taken when step equals -107.
                    int step = ctcphd.caugxy.wxuddw(40);
                    int phase = ctcqoj.cujaub(84);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(73);
                        if (phase == -114)
                        {
                            phase = -10;
                            continue;
                        }

                        if (phase == -113)
                        {
                            step = ctcphd.caugxy.wxuddw(40);
                            phase = ctcqoj.cujaub(84);
                            continue;
                        }

                        if (phase == -112)
                        {
                            if (step == -107)
                            {
                                break;
                            }

                            if (step == -110)
                            {
                                step = -6;
                            }
                            else if (step == -109)
                            {
                                copied = ctcrst.rxbajm(0);
                                step = ctcnvm.ceetne(44);
                            }
                            else if (step == -108)
                            {
                                dataIndex += ctcrst.rxbajm(1);
                                step = -5;
                            }
                            else
                            {
                                phase = -9;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(150);
                        }
                        else if (phase == -111)
                        {
                            step ^= ctcrst.rxbajm(150);
                        }

                        phase = ctcrqn.ksxgaz(53);
                    }

                    // Writes entry[copied] onward until copied reaches rxbajm(5).
                    for (; copied < ctcrst.rxbajm(5); copied += ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = entry[copied];
                        targetIndex += ctcrst.rxbajm(1);
                    }
                }

                // Any nonzero remainder enters the tail, compared with 0 directly rather than with
                // rxbajm(0). The tail phase loop writes entry[rxbajm(0)] into one target slot,
                // advances dataIndex by rxbajm(1) and targetIndex by rxbajm(1), then breaks. One
                // slot is written whatever left is.
                if (left != 0)
                {
                    int[] entry = palette[(int)data[dataIndex]];
                    int phase = ctcrst.rxbajm(34);
                    for (;;)
                    {
                        phase ^= ctcrst.rxbajm(71);
                        if (phase == 104)
                        {
                            target[targetIndex] = entry[ctcrst.rxbajm(0)];
                            phase = 7;
                        }
                        else if (phase == 105)
                        {
                            phase = 5;
                        }
                        else if (phase == 106)
                        {
                            dataIndex += ctcrst.rxbajm(1);
                            phase = ctcrst.rxbajm(2);
                        }
                        else if (phase == 107)
                        {
                            targetIndex += ctcrst.rxbajm(1);
                            break;
                        }
                        else
                        {
                            phase = ctcrst.rxbajm(34);
                        }
                    }
                }

                // End-of-row advance with the divided dataSkip.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Builds every output with xbakbb from three bytes, at dataIndex, dataIndex + rxbajm(1)
        /// and dataIndex + rxbajm(5), with no table lookup. Pixels are taken in runs of rxbajm(7),
        /// then a tail of at most rxbajm(35).
        /// </summary>
        private static void xbakck(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            int stride = owner.kafmdt;
            // dataSkip is multiplied by stride rather than divided. Each unit of the row skip
            // therefore moves dataIndex by the same stride used between pixels.
            dataSkip *= stride;
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                int left = width;
                for (; left >= ctcrst.rxbajm(7); left -= ctcrst.rxbajm(7))
                {
                    // Writes rxbajm(7) values per run. All three bytes must lie inside data at
                    // every pixel position.
                    for (int index = ctcrst.rxbajm(0); index < ctcrst.rxbajm(7); index += ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = xbakbb(data[dataIndex], data[dataIndex + ctcrst.rxbajm(1)],
                            data[dataIndex + ctcrst.rxbajm(5)]);
                        // After each write the phase loop adds rxbajm(1) to targetIndex and stride
                        // to dataIndex. Those are its only effects outside step and phase. It
                        // leaves only through the break taken when step equals -109.
                        int step = ctcphd.caugxy.wxuddw(40);
                        int phase = ctcrst.rxbajm(4);
                        for (;;)
                        {
                            phase ^= ctcrst.rxbajm(157);
                            int branch = phase - 120;
                            if (branch == 0)
                            {
                                step = ctcphd.caugxy.wxuddw(40);
                                phase = ctcrst.rxbajm(4);
                                continue;
                            }

                            if (branch == 1)
                            {
                                phase = 9;
                                continue;
                            }

                            if (branch == 3)
                            {
                                step ^= ctcrst.rxbajm(71);
                                phase = ctcrst.rxbajm(16);
                                continue;
                            }

                            if (branch != 2)
                            {
                                phase = ctcrst.rxbajm(16);
                                continue;
                            }

                            if (step == -109)
                            {
                                break;
                            }

                            if (step == -112)
                            {
                                targetIndex += ctcrst.rxbajm(1);
                                step = -3;
                            }
                            else if (step == -111)
                            {
                                dataIndex += stride;
                                step = ctcnvm.ceetne(42);
                            }
                            else if (step == -110)
                            {
                                step = -2;
                            }
                            else
                            {
                                phase = 8;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(71);
                            phase = ctcrst.rxbajm(16);
                        }
                    }
                }

                // The tail runs only when left is above rxbajm(0) and not above rxbajm(35). A
                // longer remainder is skipped and the row ends.
                if (!(left <= ctcrst.rxbajm(0) || left > ctcrst.rxbajm(35) || left <= ctcrst.rxbajm(0)))
                {
                    // Each tail value reads three bytes, then the phase loop moves targetIndex by
                    // rxbajm(1) and dataIndex by stride. It leaves when phase becomes 122.
                    for (int remaining = left; remaining > ctcrst.rxbajm(0); remaining -= ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = xbakbb(data[dataIndex], data[dataIndex + ctcrst.rxbajm(1)],
                            data[dataIndex + ctcrst.rxbajm(5)]);
                        int phase = ctcrst.rxbajm(89);
                        for (;;)
                        {
                            phase ^= ctcrst.rxbajm(71);
                            if (phase == 122)
                            {
                                break;
                            }

                            if (phase == 119)
                            {
                                targetIndex += ctcrst.rxbajm(1);
                                phase = 21;
                            }
                            else if (phase == 120)
                            {
                                phase = 20;
                            }
                            else if (phase == 121)
                            {
                                dataIndex += stride;
                                phase = 22;
                            }
                            else
                            {
                                phase = ctcrst.rxbajm(89);
                            }
                        }
                    }
                }

                // End-of-row advance, with dataSkip already multiplied by stride.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }

        /// <summary>
        /// Like xbakck, but each output comes from xbakbc over four bytes, at dataIndex and at
        /// offsets rxbajm(1), rxbajm(5) and rxbajm(6) from it. Runs are rxbajm(7) long, with a tail
        /// of at most rxbajm(35).
        /// </summary>
        private static void xbakcl(ctcnxq owner, int[] target, int targetIndex, int targetSkip, int count, int unused,
            int width, int rows, byte[] data, int dataIndex, int dataSkip)
        {
            // stride sets the distance between pixels, and dataSkip is scaled by it so row skips
            // use the same unit.
            int stride = owner.kafmdt;
            dataSkip *= stride;
            for (;;)
            {
                int row = rows;
                rows = row - ctcrst.rxbajm(1);
                if (row <= ctcrst.rxbajm(0))
                {
                    break;
                }

                int left = width;
                for (; left >= ctcrst.rxbajm(7); left -= ctcrst.rxbajm(7))
                {
                    for (int index = ctcrst.rxbajm(0); index < ctcrst.rxbajm(7); index += ctcrst.rxbajm(1))
                    {
                        // The furthest byte read is at dataIndex + rxbajm(6), so data must reach
                        // that far for every pixel written.
                        target[targetIndex] = xbakbc(data[dataIndex], data[dataIndex + ctcrst.rxbajm(1)],
                            data[dataIndex + ctcrst.rxbajm(5)], data[dataIndex + ctcrst.rxbajm(6)]);
                        // The phase loop's only effects outside step and phase are adding stride
                        // to dataIndex and rxbajm(1) to targetIndex. It leaves only through the
                        // break taken when step equals -102.
                        int step = ctcqyo.jvmeqe.ertadb.bbuhcn(86);
                        int phase = -7;
                        for (;;)
                        {
                            phase ^= ctcrst.rxbajm(162);
                            int branch = phase + 119;
                            if (branch == 0)
                            {
                                step = ctcqyo.jvmeqe.ertadb.bbuhcn(86);
                                phase = -7;
                                continue;
                            }

                            if (branch == 2)
                            {
                                phase = -2;
                                continue;
                            }

                            if (branch == 3)
                            {
                                step ^= ctcrst.rxbajm(407);
                                phase = ctcnvm.ceetne(42);
                                continue;
                            }

                            if (branch != 1)
                            {
                                phase = ctcnvm.ceetne(42);
                                continue;
                            }

                            if (step == -102)
                            {
                                break;
                            }

                            if (step == -105)
                            {
                                step = -18;
                            }
                            else if (step == -104)
                            {
                                dataIndex += stride;
                                step = -29;
                            }
                            else if (step == -103)
                            {
                                targetIndex += ctcrst.rxbajm(1);
                                step = -31;
                            }
                            else
                            {
                                phase = -4;
                                continue;
                            }

                            step ^= ctcrst.rxbajm(407);
                            phase = ctcnvm.ceetne(42);
                        }
                    }
                }

                // The tail runs only when left is above rxbajm(0) and not above rxbajm(35).
                if (!(left <= ctcrst.rxbajm(0) || left > ctcrst.rxbajm(35) || left <= ctcrst.rxbajm(0)))
                {
                    // Each tail value reads four bytes, then the phase loop advances dataIndex by
                    // stride and targetIndex by rxbajm(1). It leaves when phase becomes -109.
                    for (int remaining = left; remaining > ctcrst.rxbajm(0); remaining -= ctcrst.rxbajm(1))
                    {
                        target[targetIndex] = xbakbc(data[dataIndex], data[dataIndex + ctcrst.rxbajm(1)],
                            data[dataIndex + ctcrst.rxbajm(5)], data[dataIndex + ctcrst.rxbajm(6)]);
                        int phase = ctcqyo.jvmeqe.ertadb.bbuhcn(89);
                        for (;;)
                        {
                            phase ^= ctcrst.rxbajm(157);
                            if (phase == -109)
                            {
                                break;
                            }

                            if (phase == -112)
                            {
                                dataIndex += stride;
                                phase = -29;
                            }
                            else if (phase == -111)
                            {
                                targetIndex += ctcrst.rxbajm(1);
                                phase = ctcqyo.jvmeqe.ertadb.bbuhcn(86);
                            }
                            else if (phase == -110)
                            {
                                phase = -30;
                            }
                            else
                            {
                                phase = ctcqyo.jvmeqe.ertadb.bbuhcn(89);
                            }
                        }
                    }
                }

                // End-of-row advance, with dataSkip already multiplied by stride.
                targetIndex += targetSkip;
                dataIndex += dataSkip;
            }
        }
    }
}

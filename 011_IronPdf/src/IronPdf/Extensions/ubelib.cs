/*
 * Expands rows of source bytes into int values in a target array, with one static routine per
 * source layout; all share one parameter list and read their tables and stride from a ubelib
 * instance. Grouped routines look each source byte up in decoder.ixekgb or decoder.ixekga and copy
 * elements of the returned int[] into consecutive target slots, first in whole groups of columns
 * and then in a shorter tail. Per-pixel routines step through source by decoder.ixekfp and either
 * take one table element or combine raw bytes through hlxnei. Every routine walks height rows,
 * adds targetSkip and sourceSkip after each row, and writes only into target.
 */
namespace IronPdf.Extensions
{
    internal partial class ubelib
    {
        /// <summary>
        /// Looks up one source byte per group of ubepde.sqfaer(2) columns in decoder.ixekgb and
        /// copies that many elements of the entry into target. A shorter leftover at the end of a
        /// row costs one more source byte but stores only the entry's element at ubepde.sqfaer(0).
        /// The remaining and reserved parameters are not read. If target or source is too short for
        /// the rows and skips, the array access throws IndexOutOfRangeException partway through,
        /// and the rows before it stay written.
        /// </summary>
        private static void hlxnej(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            // column is declared outside the row and group loops. The copy loop below starts again
            // for a new byte only because the dispatch loop resets column. Without that reset it
            // would stay at its end value, and every later group would write nothing while
            // targetIndex stood still.
            int column = 0;
            // The table is read into a local once. Each lookup indexes it directly by a byte
            // value, so it needs an entry for every byte value that occurs in source.
            int[][] table = decoder.ixekgb;
            // The row skip is divided once, before any row, by the same call that sets the group
            // size below. Integer division drops the remainder, so a skip of 7 with a hypothetical
            // group size of 2 adds 3 source bytes per row.
            sourceSkip /= ubepde.sqfaer(2);
            // height itself is the row counter and is consumed. A height not above
            // ubepde.sqfaer(0) skips the loop, so target is left as it was.
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int[] entry;
                // left holds the columns of this row still to be written. With width w and group
                // size g, the group loop writes floor(w/g) groups and leaves w mod g for the tail;
                // for example, w = 10 with g = 4 gives two groups and a tail of 2.
                int left = width;
                while (left >= ubepde.sqfaer(2))
                {
                    // The entry is fetched before the dispatch loop moves sourceIndex, so it
                    // belongs to the byte at the current position.
                    entry = table[source[sourceIndex]];
                    // step and state drive the loop below. Each pass XORs state with
                    // ubepde.sqfaer(478) and switches on the result, and the inner switch on step
                    // holds the real work: advance sourceIndex, reset column, or set ready. The
                    // values come from ubepde.sqfaer and ubeopz.ffnjji.uuavnf, so which cases run
                    // and in what order depends on what those return.
                    int step = ubeopz.ffnjji.uuavnf(119);
                    int state = 10;
                    bool ready = false;
                    while (!ready)
                    {
                        state ^= ubepde.sqfaer(478);
                        switch (state)
                        {
                            case 170:
                                step = ubeopz.ffnjji.uuavnf(119);
                                state = 10;
                                break;
                            case 171:
                                // Every step case that does not exit XORs step with
                                // ubepde.sqfaer(980) and sets state from ubepde.sqfaer(79), and
                                // that feeds the next pass of the outer switch.
                                switch (step)
                                {
                                    case -170:
                                        step = ubepbm.qhsiug(99);
                                        step ^= ubepde.sqfaer(980);
                                        state = ubepde.sqfaer(79);
                                        break;
                                    case -169:
                                        // Moving past the byte already looked up makes the next
                                        // group's lookup read the following source byte.
                                        sourceIndex += ubepde.sqfaer(1);
                                        step = -10;
                                        step ^= ubepde.sqfaer(980);
                                        state = ubepde.sqfaer(79);
                                        break;
                                    case -168:
                                        // Resetting column here lets the copy loop start at the
                                        // entry's first element for this byte.
                                        column = ubepde.sqfaer(0);
                                        step = -9;
                                        step ^= ubepde.sqfaer(980);
                                        state = ubepde.sqfaer(79);
                                        break;
                                    case -167:
                                        // Setting ready is the only way out of this loop; the
                                        // breaks around it leave only the switch statements.
                                        ready = true;
                                        break;
                                    default:
                                        state = 13;
                                        break;
                                }
                                break;
                            case 172:
                                state = ubepde.sqfaer(5);
                                break;
                            case 173:
                                step ^= ubepde.sqfaer(980);
                                state = ubepde.sqfaer(79);
                                break;
                            default:
                                state = ubepde.sqfaer(79);
                                break;
                        }
                    }
                    // Copies entry elements from index column up to the group size into
                    // consecutive target slots. The target position moves by ubepde.sqfaer(1) per
                    // value written.
                    for (; column < ubepde.sqfaer(2); column += ubepde.sqfaer(1))
                    {
                        target[targetIndex] = entry[column];
                        targetIndex += ubepde.sqfaer(1);
                    }
                    left -= ubepde.sqfaer(2);
                }
                // The test is != 0 rather than a sign check. A negative width skips the group
                // loop, keeps a negative left, and still enters this block, reading one more
                // source byte.
                if (left != 0)
                {
                    // The tail byte is looked up at the current position. The loop below stores
                    // the entry's element at ubepde.sqfaer(0), advances sourceIndex, and moves
                    // targetIndex in the same case that sets written. The index stored is fixed
                    // and does not depend on left.
                    entry = table[source[sourceIndex]];
                    int tail = ubepde.sqfaer(7);
                    bool written = false;
                    while (!written)
                    {
                        tail ^= ubepde.sqfaer(478);
                        switch (tail)
                        {
                            case 173:
                                target[targetIndex] = entry[ubepde.sqfaer(0)];
                                tail = ubepde.sqfaer(71);
                                break;
                            case 174:
                                tail = 9;
                                break;
                            case 175:
                                sourceIndex += ubepde.sqfaer(1);
                                tail = 10;
                                break;
                            case 176:
                                targetIndex += ubepde.sqfaer(1);
                                // Leaving through this case means the target position has already
                                // moved past the value just stored.
                                written = true;
                                break;
                            default:
                                tail = ubepde.sqfaer(7);
                                break;
                        }
                    }
                }
                // Row padding is added after both the groups and the tail. targetSkip counts
                // target slots, and sourceSkip is the value divided before the loop.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Same row layout as the routine above, using decoder.ixekgb with groups of
        /// ubepde.sqfaer(3) columns. Its tail differs: it copies up to left elements of the last
        /// entry rather than a single one. It also exits early, without writing, when left exceeds
        /// ubepde.sqfaer(6).
        /// </summary>
        private static void hlxnek(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            // column restarts the group copy for each byte, and position walks the tail entry.
            // Both live across rows and are reset only inside the dispatch loops.
            int column = 0;
            int position = 0;
            int[][] table = decoder.ixekgb;
            // Divided once by the group-size call before any row. Integer division truncates, as
            // in the two-column routine.
            sourceSkip /= ubepde.sqfaer(3);
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int[] entry;
                int left = width;
                while (left >= ubepde.sqfaer(3))
                {
                    // The lookup happens before sourceIndex moves, so the group uses the current
                    // byte.
                    entry = table[source[sourceIndex]];
                    // Each pass XORs state with ubepde.sqfaer(983). The step cases reset column,
                    // advance sourceIndex by ubepde.sqfaer(1), or set ready, and the others XOR
                    // step with ubepde.sqfaer(622). The starting values come from ubepbm.qhsiug
                    // and ubeneg.ygctiw.
                    int step = ubepbm.qhsiug(114);
                    int state = 1;
                    bool ready = false;
                    while (!ready)
                    {
                        state ^= ubepde.sqfaer(983);
                        switch (state)
                        {
                            case 176:
                                state = 2;
                                break;
                            case 177:
                                switch (step)
                                {
                                    case -171:
                                        step = ubeneg.ygctiw(148);
                                        step ^= ubepde.sqfaer(622);
                                        state = ubepde.sqfaer(6);
                                        break;
                                    case -170:
                                        // Without this reset the copy loop below would find column
                                        // at its limit from the previous byte and copy nothing.
                                        column = ubepde.sqfaer(0);
                                        step = -21;
                                        step ^= ubepde.sqfaer(622);
                                        state = ubepde.sqfaer(6);
                                        break;
                                    case -169:
                                        // Advancing here keeps the following group on the next
                                        // source byte.
                                        sourceIndex += ubepde.sqfaer(1);
                                        step = -27;
                                        step ^= ubepde.sqfaer(622);
                                        state = ubepde.sqfaer(6);
                                        break;
                                    case -168:
                                        ready = true;
                                        break;
                                    default:
                                        state = ubepde.sqfaer(0);
                                        break;
                                }
                                break;
                            case 178:
                                step = ubepbm.qhsiug(114);
                                state = 1;
                                break;
                            case 179:
                                step ^= ubepde.sqfaer(622);
                                state = ubepde.sqfaer(6);
                                break;
                            default:
                                state = ubepde.sqfaer(6);
                                break;
                        }
                    }
                    // One source byte fills one group of ubepde.sqfaer(3) consecutive target slots
                    // with elements 0 onward of its entry.
                    for (; column < ubepde.sqfaer(3); column += ubepde.sqfaer(1))
                    {
                        target[targetIndex] = entry[column];
                        targetIndex += ubepde.sqfaer(1);
                    }
                    left -= ubepde.sqfaer(3);
                }
                // This uses a greater-than test, so a negative width skips the tail; the
                // two-column routine uses != instead.
                if (left > ubepde.sqfaer(0))
                {
                    entry = table[source[sourceIndex]];
                    // The tail loop XORs tail with ubepde.sqfaer(621). Its cases reset position,
                    // advance sourceIndex past the tail byte, and copy. Two guard cases finish
                    // without copying: one when left is at most ubepde.sqfaer(0), the other when
                    // left is above ubepde.sqfaer(6).
                    int tail = ubepbm.qhsiug(105);
                    bool written = false;
                    while (!written)
                    {
                        tail ^= ubepde.sqfaer(621);
                        switch (tail)
                        {
                            case -179:
                                // When this guard ends the tail, the leftover columns stay
                                // unwritten and targetIndex does not move for them. The row skip
                                // is then added from wherever the groups stopped.
                                if (left > ubepde.sqfaer(6))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = -3;
                                }
                                break;
                            case -178:
                                tail = ubemei.bskurd(128);
                                break;
                            case -177:
                                // position has to start at the entry's first element for the copy
                                // case below to write elements 0 through left-1.
                                position = ubepde.sqfaer(0);
                                tail = -1;
                                break;
                            case -176:
                                if (left <= ubepde.sqfaer(0))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = -30;
                                }
                                break;
                            case -175:
                                // Moving past the tail byte before the row skip is added keeps the
                                // next row's first lookup one byte further on.
                                sourceIndex += ubepde.sqfaer(1);
                                tail = -32;
                                break;
                            case -174:
                                // position serves both as the element index and as the count of
                                // columns written, so exactly left values are stored; a tail of 2
                                // writes entry[0] and entry[1].
                                while (position < left)
                                {
                                    target[targetIndex] = entry[position];
                                    targetIndex += ubepde.sqfaer(1);
                                    position += ubepde.sqfaer(1);
                                }
                                written = true;
                                break;
                            default:
                                tail = ubepbm.qhsiug(105);
                                break;
                        }
                    }
                }
                // Padding is applied whether or not the tail wrote anything.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Grouped routine over decoder.ixekgb with groups of ubepde.sqfaer(7) columns. The element
        /// read is chosen by position, while column only counts writes. Unlike the two routines
        /// above, sourceIndex advances right after each lookup rather than inside the dispatch
        /// loop. The tail copies left elements but exits early when left exceeds ubepde.sqfaer(35).
        /// </summary>
        private static void hlxnel(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            // column counts writes in a group, and copied counts writes in the tail. Neither is
            // the element index here; position is.
            int column = 0;
            int copied = 0;
            int[][] table = decoder.ixekgb;
            // Divided once by the group-size call, with the remainder dropped, before any row.
            sourceSkip /= ubepde.sqfaer(7);
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int[] entry;
                // position is set at the start of each row and reset again by the dispatch loop
                // for each group.
                int position = ubepde.sqfaer(0);
                int left = width;
                while (left >= ubepde.sqfaer(7))
                {
                    // Here the source index moves right after the lookup. The dispatch loop
                    // therefore touches only column and position and has no case that moves
                    // sourceIndex.
                    entry = table[source[sourceIndex]];
                    sourceIndex += ubepde.sqfaer(1);
                    // Each pass XORs state with ubepde.sqfaer(982). One step case resets column,
                    // another resets position, one only moves step on, and one sets ready. The
                    // non-exit cases XOR step with ubepde.sqfaer(982) and set state from
                    // ubepde.sqfaer(0).
                    int step = ubepde.sqfaer(3);
                    int state = 3;
                    bool ready = false;
                    while (!ready)
                    {
                        state ^= ubepde.sqfaer(982);
                        switch (state)
                        {
                            case 175:
                                step = ubepde.sqfaer(3);
                                state = 3;
                                break;
                            case 176:
                                state = 1;
                                break;
                            case 177:
                                switch (step)
                                {
                                    case 179:
                                        // Resetting column bounds the copy loop to one full group
                                        // for this byte.
                                        column = ubepde.sqfaer(0);
                                        step = 7;
                                        step ^= ubepde.sqfaer(982);
                                        state = ubepde.sqfaer(0);
                                        break;
                                    case 180:
                                        step = 5;
                                        step ^= ubepde.sqfaer(982);
                                        state = ubepde.sqfaer(0);
                                        break;
                                    case 181:
                                        // Resetting position makes the group read the entry from
                                        // its first element instead of continuing from the
                                        // previous group's end.
                                        position = ubepde.sqfaer(0);
                                        step = ubepde.sqfaer(2);
                                        step ^= ubepde.sqfaer(982);
                                        state = ubepde.sqfaer(0);
                                        break;
                                    case 182:
                                        ready = true;
                                        break;
                                    default:
                                        state = 30;
                                        break;
                                }
                                break;
                            case 178:
                                step ^= ubepde.sqfaer(982);
                                state = ubepde.sqfaer(0);
                                break;
                            default:
                                state = ubepde.sqfaer(0);
                                break;
                        }
                    }
                    // column and position advance together, so a group stores entry[p] through
                    // entry[p + g - 1], where p is position when the loop starts.
                    for (; column < ubepde.sqfaer(7); column += ubepde.sqfaer(1))
                    {
                        target[targetIndex] = entry[position];
                        targetIndex += ubepde.sqfaer(1);
                        position += ubepde.sqfaer(1);
                    }
                    left -= ubepde.sqfaer(7);
                }
                // The tail byte is consumed at once, just as in the group loop.
                if (left > ubepde.sqfaer(0))
                {
                    entry = table[source[sourceIndex]];
                    sourceIndex += ubepde.sqfaer(1);
                    // The tail loop XORs tail with ubepde.sqfaer(980). Its cases reset position
                    // and copied, end early when left is at most ubepde.sqfaer(0) or above
                    // ubepde.sqfaer(35), and otherwise copy.
                    int tail = ubepbm.qhsiug(105);
                    bool written = false;
                    while (!written)
                    {
                        tail ^= ubepde.sqfaer(980);
                        switch (tail)
                        {
                            case -175:
                                if (left <= ubepde.sqfaer(0))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = -6;
                                }
                                break;
                            case -174:
                                position = ubepde.sqfaer(0);
                                tail = -3;
                                break;
                            case -173:
                                if (left > ubepde.sqfaer(35))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = -1;
                                }
                                break;
                            case -172:
                                // copied bounds the tail loop to left writes, apart from the
                                // element index kept in position.
                                copied = ubepde.sqfaer(0);
                                tail = ubepbm.qhsiug(99);
                                break;
                            case -171:
                                tail = -5;
                                break;
                            case -170:
                                // Each pass stores entry[position] and advances targetIndex,
                                // position and copied together, so left consecutive elements are
                                // written.
                                while (copied < left)
                                {
                                    target[targetIndex] = entry[position];
                                    targetIndex += ubepde.sqfaer(1);
                                    position += ubepde.sqfaer(1);
                                    copied += ubepde.sqfaer(1);
                                }
                                written = true;
                                break;
                            default:
                                tail = ubepbm.qhsiug(105);
                                break;
                        }
                    }
                }
                // The row skip lands after the tail byte, which was consumed before the tail loop
                // ran.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Writes one target value per pixel: the byte at sourceIndex picks an entry of
        /// decoder.ixekga, and its element at ubepde.sqfaer(0) is stored. sourceIndex moves by
        /// decoder.ixekfp per pixel, so consecutive pixels can sit several bytes apart. sourceSkip
        /// is added as passed, with no division or multiplication.
        /// </summary>
        private static void hlxnem(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int sourceStep = decoder.ixekfp;
            int[][] table = decoder.ixekga;
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                // The remaining parameter is overwritten here and reused as the column counter, so
                // its incoming value is never read.
                for (remaining = width; remaining > ubepde.sqfaer(0); remaining -= ubepde.sqfaer(1))
                {
                    target[targetIndex] = table[source[sourceIndex]][ubepde.sqfaer(0)];
                    targetIndex += ubepde.sqfaer(1);
                    // Only the first byte of each pixel's stride is used for the lookup; the bytes
                    // it skips over are not read.
                    sourceIndex += sourceStep;
                }
                targetIndex += targetSkip;
                // After a row, sourceIndex has moved width times the stride plus this skip.
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Per-pixel routine like the one above. Each pixel passes two values to hlxnei: the first
        /// element of the decoder.ixekga entry for the byte at sourceIndex, and the following byte
        /// masked with ubepde.sqfaer(27). The stride is decoder.ixekfp, and sourceSkip is added
        /// unchanged.
        /// </summary>
        private static void hlxnen(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int sourceStep = decoder.ixekfp;
            int[][] table = decoder.ixekga;
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                for (remaining = width; remaining > ubepde.sqfaer(0); remaining -= ubepde.sqfaer(1))
                {
                    // Reading source[sourceIndex + ubepde.sqfaer(1)] means source must extend past
                    // the last pixel's own index, or this access throws IndexOutOfRangeException.
                    target[targetIndex] = hlxnei(table[source[sourceIndex]][ubepde.sqfaer(0)], source[sourceIndex + ubepde.sqfaer(1)] & ubepde.sqfaer(27));
                    targetIndex += ubepde.sqfaer(1);
                    sourceIndex += sourceStep;
                }
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Per-pixel routine that reads 16-bit samples. For each row it converts the bytes from
        /// sourceIndex to the end of source into a short[] through ubelhh.rshvot. Each pixel's
        /// sample is masked and shifted, the result picks an entry of decoder.ixekga, and that
        /// entry's first element is stored. position walks the samples by decoder.ixekfp, while
        /// sourceIndex walks the bytes.
        /// </summary>
        private static void hlxneo(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            // position indexes samples, not source. It is reset inside the dispatch loop for each
            // row.
            int position = 0;
            int sourceStep = decoder.ixekfp;
            int[][] table = decoder.ixekga;
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                // The conversion is repeated for each row from that row's starting byte, with a
                // count covering every byte left in source rather than just this row. Sample
                // positions are therefore relative to the row start.
                short[] samples = ubelhh.rshvot(source, sourceIndex, source.Length - sourceIndex);
                // Each pass XORs state with ubepde.sqfaer(981) and switches on state + 174. The
                // step cases set remaining to width, reset position, or run the pixel loop and
                // then set finished. The other step cases XOR step with ubepde.sqfaer(481) and
                // take state from ubepbm.qhsiug.
                int step = ubeneg.ygctiw(148);
                int state = ubemei.bskurd(113);
                bool finished = false;
                while (!finished)
                {
                    state ^= ubepde.sqfaer(981);
                    switch (state + 174)
                    {
                        case 0:
                            state = -3;
                            break;
                        case 1:
                            step = ubeneg.ygctiw(148);
                            state = ubemei.bskurd(113);
                            break;
                        case 2:
                            switch (step)
                            {
                                case -178:
                                    // The row counter is loaded here. The remaining parameter's
                                    // incoming value is therefore never used.
                                    remaining = width;
                                    step = -8;
                                    step ^= ubepde.sqfaer(481);
                                    state = ubepbm.qhsiug(100);
                                    break;
                                case -177:
                                    // Resetting position starts the sample walk at the first
                                    // sample converted for this row.
                                    position = ubepde.sqfaer(0);
                                    step = ubepbm.qhsiug(115);
                                    step ^= ubepde.sqfaer(481);
                                    state = ubepbm.qhsiug(100);
                                    break;
                                case -176:
                                    step = -7;
                                    step ^= ubepde.sqfaer(481);
                                    state = ubepbm.qhsiug(100);
                                    break;
                                case -175:
                                    while (true)
                                    {
                                        // The counter is tested before its decrement takes effect,
                                        // so a pass writes only while the old value is above
                                        // ubepde.sqfaer(0). For width 3 that gives three writes,
                                        // and the counter ends below zero.
                                        int pending = remaining;
                                        remaining = pending - ubepde.sqfaer(1);
                                        if (pending <= ubepde.sqfaer(0))
                                        {
                                            break;
                                        }
                                        // The sample is masked with ubepde.sqfaer(164) and shifted
                                        // right by ubepde.sqfaer(7) before indexing. The table
                                        // index is therefore taken from a field inside the 16-bit
                                        // value, and it must fall within the length of
                                        // decoder.ixekga.
                                        target[targetIndex] = table[(samples[position] & ubepde.sqfaer(164)) >> ubepde.sqfaer(7)][ubepde.sqfaer(0)];
                                        int advance = ubepde.sqfaer(1);
                                        bool moved = false;
                                        while (!moved)
                                        {
                                            // This small loop XORs advance with
                                            // ubepde.sqfaer(983). Its cases move sourceIndex, move
                                            // targetIndex by ubepde.sqfaer(1), or set moved to
                                            // leave.
                                            advance ^= ubepde.sqfaer(983);
                                            switch (advance)
                                            {
                                                case 178:
                                                    // The byte index moves ubepde.sqfaer(2) times the
                                                    // stride per pixel, while position below moves by
                                                    // the stride alone. The two indexes advance at
                                                    // different rates.
                                                    sourceIndex += ubepde.sqfaer(2) * sourceStep;
                                                    advance = ubepde.sqfaer(35);
                                                    break;
                                                case 179:
                                                    targetIndex += ubepde.sqfaer(1);
                                                    advance = 0;
                                                    break;
                                                case 180:
                                                    advance = 6;
                                                    break;
                                                case 181:
                                                    moved = true;
                                                    break;
                                                default:
                                                    advance = ubepde.sqfaer(1);
                                                    break;
                                            }
                                        }
                                        // position is advanced after the write, so the next pixel
                                        // reads the sample one stride further on.
                                        position += sourceStep;
                                    }
                                    finished = true;
                                    break;
                                default:
                                    state = -4;
                                    break;
                            }
                            break;
                        case 3:
                            step ^= ubepde.sqfaer(481);
                            state = ubepbm.qhsiug(100);
                            break;
                        default:
                            state = ubepbm.qhsiug(100);
                            break;
                    }
                }
                // sourceSkip is added to the byte index as passed. The next row's conversion
                // starts from the resulting position.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Grouped routine over decoder.ixekga with groups of ubepde.sqfaer(7) columns. Each group
        /// copies the entry's elements in column order, and the tail copies up to left elements of
        /// one more entry. The tail exits without writing when left is at most ubepde.sqfaer(0) or
        /// above ubepde.sqfaer(35).
        /// </summary>
        private static void hlxnep(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int column = 0;
            int position = 0;
            int[][] table = decoder.ixekga;
            // The row skip is divided once by the group-size call before any row, and integer
            // division drops the remainder.
            sourceSkip /= ubepde.sqfaer(7);
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int[] entry;
                int left = width;
                while (left >= ubepde.sqfaer(7))
                {
                    // The entry comes from the current byte; sourceIndex is advanced inside the
                    // dispatch loop.
                    entry = table[source[sourceIndex]];
                    // Each pass XORs state with ubepde.sqfaer(622). The step cases reset column,
                    // advance sourceIndex, or set ready, and the others XOR step with
                    // ubepde.sqfaer(485) and take state from ubemjd.egohrb.
                    int step = ubepde.sqfaer(89);
                    int state = -17;
                    bool ready = false;
                    while (!ready)
                    {
                        state ^= ubepde.sqfaer(622);
                        switch (state)
                        {
                            case -167:
                                switch (step)
                                {
                                    case 174:
                                        // column must be reset here for the copy loop to write a
                                        // full group for this byte.
                                        column = ubepde.sqfaer(0);
                                        step = 26;
                                        step ^= ubepde.sqfaer(485);
                                        state = ubemjd.egohrb(154);
                                        break;
                                    case 175:
                                        step = 4;
                                        step ^= ubepde.sqfaer(485);
                                        state = ubemjd.egohrb(154);
                                        break;
                                    case 176:
                                        // Consumes the byte just looked up, so the next group
                                        // starts at the following byte.
                                        sourceIndex += ubepde.sqfaer(1);
                                        step = ubepde.sqfaer(28);
                                        step ^= ubepde.sqfaer(485);
                                        state = ubemjd.egohrb(154);
                                        break;
                                    case 177:
                                        ready = true;
                                        break;
                                    default:
                                        state = -24;
                                        break;
                                }
                                break;
                            case -166:
                                state = ubeneg.ygctiw(149);
                                break;
                            case -165:
                                step = ubepde.sqfaer(89);
                                state = -17;
                                break;
                            case -164:
                                step ^= ubepde.sqfaer(485);
                                state = ubemjd.egohrb(154);
                                break;
                            default:
                                state = ubemjd.egohrb(154);
                                break;
                        }
                    }
                    // Writes g consecutive target values from entry[0] to entry[g - 1], where g is
                    // the group size.
                    for (; column < ubepde.sqfaer(7); column += ubepde.sqfaer(1))
                    {
                        target[targetIndex] = entry[column];
                        targetIndex += ubepde.sqfaer(1);
                    }
                    left -= ubepde.sqfaer(7);
                }
                // The greater-than test means a width that is an exact multiple of the group size,
                // or a negative width, reads no tail byte.
                if (left > ubepde.sqfaer(0))
                {
                    entry = table[source[sourceIndex]];
                    // The tail loop XORs tail with ubepde.sqfaer(980). Its cases advance
                    // sourceIndex, reset position, apply the two bounds on left, and copy.
                    int tail = ubepde.sqfaer(90);
                    bool written = false;
                    while (!written)
                    {
                        tail ^= ubepde.sqfaer(980);
                        switch (tail)
                        {
                            case 177:
                                tail = 31;
                                break;
                            case 178:
                                sourceIndex += ubepde.sqfaer(1);
                                tail = 27;
                                break;
                            case 179:
                                position = ubepde.sqfaer(0);
                                tail = ubepde.sqfaer(86);
                                break;
                            case 180:
                                if (left <= ubepde.sqfaer(0))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = 29;
                                }
                                break;
                            case 181:
                                // A remainder above ubepde.sqfaer(35) ends the tail with nothing
                                // written. targetIndex then stays where the groups left it.
                                if (left > ubepde.sqfaer(35))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = 26;
                                }
                                break;
                            case 182:
                                // Copies elements 0 through left-1 of the tail entry, advancing
                                // the target by one slot per element.
                                while (position < left)
                                {
                                    target[targetIndex] = entry[position];
                                    targetIndex += ubepde.sqfaer(1);
                                    position += ubepde.sqfaer(1);
                                }
                                written = true;
                                break;
                            default:
                                tail = ubepde.sqfaer(90);
                                break;
                        }
                    }
                }
                // The row skips are added after the tail, so the next row starts from the adjusted
                // positions.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// The same scheme as the routine above over decoder.ixekga, but with groups of
        /// ubepde.sqfaer(3) columns. Here the tail ends early when left exceeds ubepde.sqfaer(6).
        /// </summary>
        private static void hlxneq(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int column = 0;
            int position = 0;
            int[][] table = decoder.ixekga;
            // Divided once, before the rows, by the same call that sizes the groups.
            sourceSkip /= ubepde.sqfaer(3);
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int[] entry;
                int left = width;
                while (left >= ubepde.sqfaer(3))
                {
                    entry = table[source[sourceIndex]];
                    // Each pass XORs state with ubepde.sqfaer(981). The step cases advance
                    // sourceIndex, reset column, or set ready, and the others XOR step with
                    // ubepde.sqfaer(485).
                    int step = ubepbm.qhsiug(114);
                    int state = ubepde.sqfaer(88);
                    bool ready = false;
                    while (!ready)
                    {
                        state ^= ubepde.sqfaer(981);
                        switch (state)
                        {
                            case 178:
                                step = ubepbm.qhsiug(114);
                                state = ubepde.sqfaer(88);
                                break;
                            case 179:
                                state = 28;
                                break;
                            case 180:
                                switch (step)
                                {
                                    case -178:
                                        step = -27;
                                        step ^= ubepde.sqfaer(485);
                                        state = ubepde.sqfaer(89);
                                        break;
                                    case -177:
                                        // Consuming the byte here keeps each group on its own
                                        // source byte.
                                        sourceIndex += ubepde.sqfaer(1);
                                        step = ubepbm.qhsiug(100);
                                        step ^= ubepde.sqfaer(485);
                                        state = ubepde.sqfaer(89);
                                        break;
                                    case -176:
                                        // Without this reset, column would stay at the group size
                                        // from the previous byte and the copy would be skipped.
                                        column = ubepde.sqfaer(0);
                                        step = -6;
                                        step ^= ubepde.sqfaer(485);
                                        state = ubepde.sqfaer(89);
                                        break;
                                    case -175:
                                        ready = true;
                                        break;
                                    default:
                                        state = 29;
                                        break;
                                }
                                break;
                            case 181:
                                step ^= ubepde.sqfaer(485);
                                state = ubepde.sqfaer(89);
                                break;
                            default:
                                state = ubepde.sqfaer(89);
                                break;
                        }
                    }
                    // One byte expands to one group of consecutive target values taken from the
                    // front of its entry.
                    for (; column < ubepde.sqfaer(3); column += ubepde.sqfaer(1))
                    {
                        target[targetIndex] = entry[column];
                        targetIndex += ubepde.sqfaer(1);
                    }
                    left -= ubepde.sqfaer(3);
                }
                if (left > ubepde.sqfaer(0))
                {
                    entry = table[source[sourceIndex]];
                    // The tail loop XORs tail with ubepde.sqfaer(478). Its cases reset position,
                    // advance sourceIndex, guard on left, and copy.
                    int tail = ubemei.bskurd(123);
                    bool written = false;
                    while (!written)
                    {
                        tail ^= ubepde.sqfaer(478);
                        switch (tail)
                        {
                            case -175:
                                tail = -10;
                                break;
                            case -174:
                                // A leftover count above ubepde.sqfaer(6) finishes the tail
                                // without writing or moving targetIndex.
                                if (left > ubepde.sqfaer(6))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = ubeopz.ffnjji.uuavnf(118);
                                }
                                break;
                            case -173:
                                position = ubepde.sqfaer(0);
                                tail = -15;
                                break;
                            case -172:
                                if (left <= ubepde.sqfaer(0))
                                {
                                    written = true;
                                }
                                else
                                {
                                    tail = -12;
                                }
                                break;
                            case -171:
                                sourceIndex += ubepde.sqfaer(1);
                                tail = -11;
                                break;
                            case -170:
                                // position is both the element index and the write count, so left
                                // values are stored from entry[0] on.
                                while (position < left)
                                {
                                    target[targetIndex] = entry[position];
                                    targetIndex += ubepde.sqfaer(1);
                                    position += ubepde.sqfaer(1);
                                }
                                written = true;
                                break;
                            default:
                                tail = ubemei.bskurd(123);
                                break;
                        }
                    }
                }
                // The skips are applied after every row, including rows whose tail wrote nothing.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Two-column counterpart over decoder.ixekga. Groups of ubepde.sqfaer(2) columns copy that
        /// many entry elements, and a leftover column stores only the tail entry's element at
        /// ubepde.sqfaer(0).
        /// </summary>
        private static void hlxner(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int column = 0;
            int[][] table = decoder.ixekga;
            // Divided once by the group-size call, with integer truncation, before the first row.
            sourceSkip /= ubepde.sqfaer(2);
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int[] entry;
                int left = width;
                while (left >= ubepde.sqfaer(2))
                {
                    entry = table[source[sourceIndex]];
                    // Each pass XORs state with ubepde.sqfaer(485). The step cases advance
                    // sourceIndex, reset column, or set ready, and the non-exit cases XOR step
                    // with ubepde.sqfaer(621) and take state from ubemjd.egohrb.
                    int step = ubepbm.qhsiug(117);
                    int state = ubepbm.qhsiug(117);
                    bool ready = false;
                    while (!ready)
                    {
                        state ^= ubepde.sqfaer(485);
                        switch (state)
                        {
                            case -173:
                                step = ubepbm.qhsiug(117);
                                state = ubepbm.qhsiug(117);
                                break;
                            case -172:
                                state = -1;
                                break;
                            case -171:
                                switch (step)
                                {
                                    case -176:
                                        // Moves past the byte already looked up.
                                        sourceIndex += ubepde.sqfaer(1);
                                        step = ubepbm.qhsiug(105);
                                        step ^= ubepde.sqfaer(621);
                                        state = ubemjd.egohrb(136);
                                        break;
                                    case -175:
                                        // Resets the copy start so that this byte's group is
                                        // written in full.
                                        column = ubepde.sqfaer(0);
                                        step = -2;
                                        step ^= ubepde.sqfaer(621);
                                        state = ubemjd.egohrb(136);
                                        break;
                                    case -174:
                                        step = -1;
                                        step ^= ubepde.sqfaer(621);
                                        state = ubemjd.egohrb(136);
                                        break;
                                    case -173:
                                        ready = true;
                                        break;
                                    default:
                                        state = -8;
                                        break;
                                }
                                break;
                            case -170:
                                step ^= ubepde.sqfaer(621);
                                state = ubemjd.egohrb(136);
                                break;
                            default:
                                state = ubemjd.egohrb(136);
                                break;
                        }
                    }
                    for (; column < ubepde.sqfaer(2); column += ubepde.sqfaer(1))
                    {
                        target[targetIndex] = entry[column];
                        targetIndex += ubepde.sqfaer(1);
                    }
                    left -= ubepde.sqfaer(2);
                }
                // Any nonzero left enters, including a negative width that skipped the group loop.
                if (left != 0)
                {
                    entry = table[source[sourceIndex]];
                    // The tail loop XORs tail with ubepde.sqfaer(622). It stores the entry's first
                    // element, advances sourceIndex, and advances targetIndex in the case that
                    // sets written.
                    int tail = ubemei.bskurd(128);
                    bool written = false;
                    while (!written)
                    {
                        tail ^= ubepde.sqfaer(622);
                        switch (tail)
                        {
                            case -178:
                                tail = -3;
                                break;
                            case -177:
                                // Only one element is stored, whatever the value of left.
                                target[targetIndex] = entry[ubepde.sqfaer(0)];
                                tail = -30;
                                break;
                            case -176:
                                sourceIndex += ubepde.sqfaer(1);
                                tail = ubepbm.qhsiug(105);
                                break;
                            case -175:
                                targetIndex += ubepde.sqfaer(1);
                                written = true;
                                break;
                            default:
                                tail = ubemei.bskurd(128);
                                break;
                        }
                    }
                }
                // The per-row skips follow the tail.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Builds each pixel without a table, from three source bytes at sourceIndex, sourceIndex +
        /// ubepde.sqfaer(1) and sourceIndex + ubepde.sqfaer(2), combined by hlxnei. Pixels sit
        /// decoder.ixekfp bytes apart. Each row is processed in groups of ubepde.sqfaer(7) pixels,
        /// then a remainder that gets the same per-pixel work. A remainder above ubepde.sqfaer(35)
        /// is skipped.
        /// </summary>
        private static void hlxnes(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int sourceStep = decoder.ixekfp;
            // The table routines divide the skip, but this one multiplies it by the stride once: a
            // skip of 3 with a stride of 4 adds 12 bytes per row.
            sourceSkip *= sourceStep;
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                // The grouping changes only how the loop counts. Each pixel in a group gets the
                // same work as a remainder pixel.
                int left = width;
                while (left >= ubepde.sqfaer(7))
                {
                    for (int pixel = ubepde.sqfaer(0); pixel < ubepde.sqfaer(7); pixel += ubepde.sqfaer(1))
                    {
                        // All three bytes of the pixel are read at the current position before the
                        // dispatch loop moves it, so source must reach sourceIndex +
                        // ubepde.sqfaer(2).
                        target[targetIndex] = hlxnei((int)source[sourceIndex], (int)source[sourceIndex + ubepde.sqfaer(1)], (int)source[sourceIndex + ubepde.sqfaer(2)]);
                        // Each pass XORs state with ubepde.sqfaer(980) and switches on state -
                        // 174. The step cases advance targetIndex, advance sourceIndex by the
                        // stride, or set moved, and the others XOR step with ubepde.sqfaer(622).
                        int step = ubemei.bskurd(110);
                        int state = 31;
                        bool moved = false;
                        while (!moved)
                        {
                            state ^= ubepde.sqfaer(980);
                            switch (state - 174)
                            {
                                case 0:
                                    step = ubemei.bskurd(110);
                                    state = 31;
                                    break;
                                case 1:
                                    switch (step)
                                    {
                                        case -175:
                                            targetIndex += ubepde.sqfaer(1);
                                            step = ubemei.bskurd(109);
                                            step ^= ubepde.sqfaer(622);
                                            state = ubepde.sqfaer(1);
                                            break;
                                        case -174:
                                            // Advancing by the stride moves to the next pixel's
                                            // first byte.
                                            sourceIndex += sourceStep;
                                            step = -25;
                                            step ^= ubepde.sqfaer(622);
                                            state = ubepde.sqfaer(1);
                                            break;
                                        case -173:
                                            step = -32;
                                            step ^= ubepde.sqfaer(622);
                                            state = ubepde.sqfaer(1);
                                            break;
                                        case -172:
                                            moved = true;
                                            break;
                                        default:
                                            state = 0;
                                            break;
                                    }
                                    break;
                                case 2:
                                    state = 30;
                                    break;
                                case 3:
                                    step ^= ubepde.sqfaer(622);
                                    state = ubepde.sqfaer(1);
                                    break;
                                default:
                                    state = ubepde.sqfaer(1);
                                    break;
                            }
                        }
                    }
                    left -= ubepde.sqfaer(7);
                }
                // The remainder is processed only when it is above ubepde.sqfaer(0) and not above
                // ubepde.sqfaer(35). Otherwise those columns are left unwritten and the row skip
                // follows directly.
                if (!(left <= ubepde.sqfaer(0) || left > ubepde.sqfaer(35) || left <= ubepde.sqfaer(0)))
                {
                    for (int rest = left; rest > ubepde.sqfaer(0); rest -= ubepde.sqfaer(1))
                    {
                        target[targetIndex] = hlxnei((int)source[sourceIndex], (int)source[sourceIndex + ubepde.sqfaer(1)], (int)source[sourceIndex + ubepde.sqfaer(2)]);
                        // This loop XORs tail with ubepde.sqfaer(483). Its cases move sourceIndex
                        // by the stride, move targetIndex, or set moved.
                        int tail = ubemei.bskurd(113);
                        bool moved = false;
                        while (!moved)
                        {
                            tail ^= ubepde.sqfaer(483);
                            switch (tail)
                            {
                                case -178:
                                    sourceIndex += sourceStep;
                                    tail = ubepbm.qhsiug(100);
                                    break;
                                case -177:
                                    tail = -27;
                                    break;
                                case -176:
                                    targetIndex += ubepde.sqfaer(1);
                                    tail = -28;
                                    break;
                                case -175:
                                    moved = true;
                                    break;
                                default:
                                    tail = ubemei.bskurd(113);
                                    break;
                            }
                        }
                    }
                }
                // targetSkip is added as passed, and sourceSkip is the value already multiplied by
                // the stride.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }

        /// <summary>
        /// Four-byte counterpart of the routine above. Each pixel passes the bytes at sourceIndex,
        /// +ubepde.sqfaer(1), +ubepde.sqfaer(2) and +ubepde.sqfaer(6) to hlxnei. Rows go in groups
        /// of ubepde.sqfaer(7) pixels plus a bounded remainder, with a stride of decoder.ixekfp.
        /// </summary>
        private static void hlxnet(ubelib decoder, int[] target, int targetIndex, int targetSkip, int remaining, int reserved, int width, int height, byte[] source, int sourceIndex, int sourceSkip)
        {
            int sourceStep = decoder.ixekfp;
            // The skip is multiplied by the stride once, before the rows, so a skip of 2 with a
            // stride of 5 adds 10 bytes per row.
            sourceSkip *= sourceStep;
            for (; height > ubepde.sqfaer(0); height -= ubepde.sqfaer(1))
            {
                int left = width;
                while (left >= ubepde.sqfaer(7))
                {
                    for (int pixel = ubepde.sqfaer(0); pixel < ubepde.sqfaer(7); pixel += ubepde.sqfaer(1))
                    {
                        // The farthest byte read is sourceIndex + ubepde.sqfaer(6), so source must
                        // extend that far beyond the last pixel's position.
                        target[targetIndex] = hlxnei((int)source[sourceIndex], (int)source[sourceIndex + ubepde.sqfaer(1)], (int)source[sourceIndex + ubepde.sqfaer(2)], (int)source[sourceIndex + ubepde.sqfaer(6)]);
                        // Each pass XORs state with ubepde.sqfaer(485) and switches on state -
                        // 174. The step cases move sourceIndex by the stride, move targetIndex, or
                        // set moved, and the others XOR step with ubepde.sqfaer(980).
                        int step = ubeopz.ffnjji.uuavnf(124);
                        int state = 26;
                        bool moved = false;
                        while (!moved)
                        {
                            state ^= ubepde.sqfaer(485);
                            switch (state - 174)
                            {
                                case 0:
                                    switch (step)
                                    {
                                        case -168:
                                            step = ubeopz.ffnjji.uuavnf(135);
                                            step ^= ubepde.sqfaer(980);
                                            state = ubepde.sqfaer(28);
                                            break;
                                        case -167:
                                            // Moves to the next pixel's first byte, one stride
                                            // further on.
                                            sourceIndex += sourceStep;
                                            step = -11;
                                            step ^= ubepde.sqfaer(980);
                                            state = ubepde.sqfaer(28);
                                            break;
                                        case -166:
                                            targetIndex += ubepde.sqfaer(1);
                                            step = -9;
                                            step ^= ubepde.sqfaer(980);
                                            state = ubepde.sqfaer(28);
                                            break;
                                        case -165:
                                            moved = true;
                                            break;
                                        default:
                                            state = 4;
                                            break;
                                    }
                                    break;
                                case 1:
                                    step = ubeopz.ffnjji.uuavnf(124);
                                    state = 26;
                                    break;
                                case 2:
                                    state = 27;
                                    break;
                                case 3:
                                    step ^= ubepde.sqfaer(980);
                                    state = ubepde.sqfaer(28);
                                    break;
                                default:
                                    state = ubepde.sqfaer(28);
                                    break;
                            }
                        }
                    }
                    left -= ubepde.sqfaer(7);
                }
                // The remainder runs only when it lies above ubepde.sqfaer(0) and not above
                // ubepde.sqfaer(35).
                if (!(left <= ubepde.sqfaer(0) || left > ubepde.sqfaer(35) || left <= ubepde.sqfaer(0)))
                {
                    for (int rest = left; rest > ubepde.sqfaer(0); rest -= ubepde.sqfaer(1))
                    {
                        target[targetIndex] = hlxnei((int)source[sourceIndex], (int)source[sourceIndex + ubepde.sqfaer(1)], (int)source[sourceIndex + ubepde.sqfaer(2)], (int)source[sourceIndex + ubepde.sqfaer(6)]);
                        // This loop XORs tail with ubepde.sqfaer(980). Its cases advance
                        // targetIndex and sourceIndex, and it leaves once moved is set.
                        int tail = ubepde.sqfaer(34);
                        bool moved = false;
                        while (!moved)
                        {
                            tail ^= ubepde.sqfaer(980);
                            switch (tail)
                            {
                                case 167:
                                    tail = 9;
                                    break;
                                case 168:
                                    targetIndex += ubepde.sqfaer(1);
                                    tail = 7;
                                    break;
                                case 169:
                                    sourceIndex += sourceStep;
                                    tail = ubepde.sqfaer(3);
                                    break;
                                case 170:
                                    moved = true;
                                    break;
                                default:
                                    tail = ubepde.sqfaer(34);
                                    break;
                            }
                        }
                    }
                }
                // Row padding follows, using the source skip already multiplied by the stride.
                targetIndex += targetSkip;
                sourceIndex += sourceSkip;
            }
        }
    }
}

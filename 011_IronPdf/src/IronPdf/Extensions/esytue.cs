/*
 * Decodes rows of a two-colour image from a coded byte array into a packed output buffer, row by
 * row, by matching bit patterns against static lookup tables for white and black runs. A shared
 * read cursor is formed by the byte index qmamux and the in-byte offset qmamuw. Each decode step
 * peeks a fixed number of bits through gwwyuv or gwwyuw, looks the value up, then rewinds the
 * unused bits with gwwyuz. gwwyva decodes every row on its own through gwwyvc, while gwwyvd
 * decodes each row against the previous row's change positions, swapping qmamva and qmamvh between
 * rows. gwwyve remaps a whole byte array in place through qmamuv.
 */
namespace IronPdf.Extensions
{
    internal sealed partial class esytue
    {
        /// <summary>
        /// Lookup tables indexed by peeked bit patterns; each entry packs a flag bit, a code length
        /// and a run value, which the decode loops unpack with the same shift-and-mask pattern.
        /// </summary>
        private static readonly short[] qmamun;
        private static readonly short[] qmamuo;
        private static readonly short[] qmamup;
        /// <summary>
        /// qmamuq and qmamur are mask tables indexed by a bit count; gwwyuv and gwwyuw use qmamuq
        /// to keep the unread tail of the current byte and qmamur to keep the head of a following
        /// byte.
        /// </summary>
        private static readonly int[] qmamuq;
        private static readonly int[] qmamur;
        private static readonly short[] qmamus;
        /// <summary>
        /// gwwyvd indexes this table with a peeked value; the entry is masked and then split into a
        /// mode code and a code length.
        /// </summary>
        private static readonly byte[] qmamut;
        private static readonly short[] qmamuu;
        /// <summary>
        /// Byte translation table used when qmamvd selects the remapped input order, and by gwwyve;
        /// indexes are masked before use.
        /// </summary>
        internal static byte[] qmamuv;

        /// <summary>
        /// Offset of the next unread bit inside qmamvb[qmamux]; together with qmamux it forms the
        /// read cursor that every reader and gwwyuz move.
        /// </summary>
        private int qmamuw;
        private int qmamux;
        /// <summary>
        /// Number of entries written to the current change list; after gwwyvd swaps the arrays,
        /// gwwyuu reads this same count as the length of qmamvh.
        /// </summary>
        private int qmamuy;
        /// <summary>
        /// Change positions of the row being decoded; its length, set from the width, caps how many
        /// positions a row can record, because extra writes are skipped by the length checks.
        /// </summary>
        private int[] qmamva;
        /// <summary>
        /// Coded input, assigned by gwwyva or gwwyvd before any read; the readers index it
        /// directly, so a cursor past its end raises IndexOutOfRangeException.
        /// </summary>
        private byte[] qmamvb;
        /// <summary>
        /// Mode switch for gwwyux: one value expects a fixed marker at the current position,
        /// another first skips padding up to a byte boundary.
        /// </summary>
        private int qmamvc;
        /// <summary>
        /// Selects how input bytes are read: raw, or remapped through qmamuv; any other value makes
        /// both bit readers throw.
        /// </summary>
        private readonly int qmamvd;
        private int qmamve;
        /// <summary>
        /// Compared in gwwyvc to decide whether a finished row is padded to a byte boundary with
        /// gwwyur; gwwyvd overwrites it.
        /// </summary>
        private int qmamuz = esyylg.vnctql(4);
        /// <summary>
        /// Index in qmamvh where gwwyuu last found a match, so the next search resumes there;
        /// gwwyvd resets it at the start of each row.
        /// </summary>
        private int qmamvf;
        private int qmamvg;
        /// <summary>
        /// Change positions of the previous row, read by gwwyuu as the reference row in gwwyvd.
        /// </summary>
        private int[] qmamvh;
        private int qmamvi;
        /// <summary>
        /// Row length in bit positions; every row loop stops once the bit offset reaches or passes
        /// it.
        /// </summary>
        private readonly int qmamvj;

        /// <summary>
        /// Both change arrays get width slots and the cursor starts at the first bit; qmamvb stays
        /// unset until a decode method supplies data.
        /// </summary>
        public esytue(int fillOrder, int width, int value)
        {
            qmamvd = fillOrder;
            qmamva = new int[width];
            qmamuw = esyylg.vnctql(0);
            qmamve = value;

            qmamvh = new int[width];
            qmamux = esyylg.vnctql(0);

            qmamvj = width;
        }

        /// <summary>
        /// Drops any partly read byte by moving the cursor to the start of the next byte; if the
        /// cursor is already on a boundary, it is left as it is.
        /// </summary>
        private bool gwwyur()
        {
            if (qmamuw != 0)
            {
                qmamux += esyylg.vnctql(2);
                qmamuw = esyylg.vnctql(0);
            }
            return esyylg.vnctql(2) != 0;
        }

        /// <summary>
        /// Sums a run length from successive table matches, starting from qmamup. Two special code
        /// values send it to a longer peek into qmamuo or to qmamus, and one bits value in qmamuo
        /// hands over to qmamun. Entries whose flag bit is set add their value and loop for another
        /// code. A terminating entry ends the loop.
        /// </summary>
        private int gwwyus()
        {
            int runLength = esyylg.vnctql(0);
            bool done = (byte)esyylg.vnctql(0) != 0;

            while (!done)
            {
                int current = gwwyuv(esyylg.vnctql(1));
                int entry = qmamup[current];
                int isT = entry & esyylg.vnctql(2);
                int bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                int code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);

                // This code value marks a longer pattern, so a wider peek is looked up in qmamuo.
                if (code == esyylg.vnctql(45))
                {
                    current = gwwyuw(esyylg.vnctql(32));
                    entry = qmamuo[current];
                    isT = entry & esyylg.vnctql(2);
                    bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                    code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);

                    // This bits value means the pattern continues in qmamun; part of the wide peek
                    // is given back, and a new peek is taken to index that table.
                    if (bits == esyylg.vnctql(72))
                    {
                        gwwyuz(esyylg.vnctql(3));
                        current = gwwyuv(esyylg.vnctql(1));
                        entry = qmamun[current];
                        bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(34);
                        code = entry >> esyylg.vnctql(1) & esyylg.vnctql(1204);
                        runLength += code;
                        // Each lookup peeks a fixed width and then rewinds width minus the matched
                        // length, so the cursor ends just after the consumed code.
                        gwwyuz(esyylg.vnctql(1) - bits);
                    }
                    else
                    {
                        // This bits value marks a pattern that has no valid entry.
                        if (bits == esyylg.vnctql(42))
                        {
                            throw new System.InvalidOperationException(esyylf.vnctqi(524667));
                        }
                        runLength += code;
                        gwwyuz(esyylg.vnctql(32) - bits);
                        // A clear flag bit marks a terminating entry and ends the run; a set flag
                        // means this was a partial run and more codes follow.
                        if (isT == 0)
                            done = (byte)esyylg.vnctql(2) != 0;
                    }
                }
                else if (code == esyylg.vnctql(1491))
                {
                    // Short pattern path: a small extra peek indexes qmamus, and the result always
                    // ends the run.
                    current = gwwyuv(esyylg.vnctql(4));
                    entry = qmamus[current];
                    code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);
                    runLength += code;
                    bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                    gwwyuz(esyylg.vnctql(4) - bits);
                    done = (byte)esyylg.vnctql(2) != 0;
                }
                else
                {
                    runLength += code;
                    gwwyuz(esyylg.vnctql(1) - bits);
                    done = (byte)esyylg.vnctql(2) != 0;
                }
            }

            return runLength;
        }

        /// <summary>
        /// White-run counterpart of gwwyus, driven by qmamuu. It keeps adding run values while
        /// entries have the flag bit set, and returns on the first terminating entry. Two bits
        /// values are rejected with an exception.
        /// </summary>
        private int gwwyut()
        {
            int runLength = esyylg.vnctql(0);
            bool isWhite = (byte)esyylg.vnctql(2) != 0;

            while (isWhite)
            {
                int current = gwwyuw(esyylg.vnctql(16));
                int entry = qmamuu[current];
                int isT = entry & esyylg.vnctql(2);
                int bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                int code;

                // Sentinel length: the long pattern is completed with extra bits and looked up in
                // qmamun, which this loop shares with the black-run path.
                if (bits == esyylg.vnctql(72))
                {
                    int twoBits = gwwyuv(esyylg.vnctql(4));
                    // The earlier peek is shifted and masked, and the new bits are ORed into its
                    // low end, so both peeks together form one qmamun index.
                    current = current << esyylg.vnctql(4) & esyylg.vnctql(72) | twoBits;
                    entry = qmamun[current];
                    bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(34);
                    code = entry >> esyylg.vnctql(1) & esyylg.vnctql(1204);
                    runLength += code;
                    gwwyuz(esyylg.vnctql(1) - bits);
                }
                else if (bits == 0)
                {
                    throw new System.InvalidOperationException(esyylf.vnctqi(524547));
                }
                else if (bits == esyylg.vnctql(42))
                {
                    throw new System.InvalidOperationException(esyylf.vnctqi(524581));
                }
                else
                {
                    code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);
                    runLength += code;
                    gwwyuz(esyylg.vnctql(16) - bits);
                    if (isT == 0)
                        isWhite = (byte)esyylg.vnctql(0) != 0;
                }
            }

            return runLength;
        }

        /// <summary>
        /// Scans the previous row's change list qmamvh for the first entry greater than start,
        /// writes it to result[0] and the entry after it to result[1]. The scan starts one step
        /// before the last hit in qmamvf rather than at zero, so the search cost stays low along a
        /// row. The mask or OR fixes which of the alternating entries the scan visits for each
        /// colour. If nothing exceeds start, result keeps its earlier values.
        /// </summary>
        private void gwwyuu(int start, bool isWhite, int[] result)
        {
            int[] changes = qmamvh;
            int count = qmamuy;

            int index = qmamvf > esyylg.vnctql(0) ? qmamvf - esyylg.vnctql(2) : esyylg.vnctql(0);
            if (isWhite)
            {
                index &= esyylg.vnctql(29);
            }
            else
            {
                index |= esyylg.vnctql(2);
            }

            for (; index < count; index += esyylg.vnctql(4))
            {
                int value = changes[index];
                if (value > start)
                {
                    qmamvf = index;
                    result[esyylg.vnctql(0)] = value;
                    break;
                }
            }

            // After a match, the follower is copied only if it lies inside the list. When no match
            // is found, index has already run past count, so result[1] also keeps its earlier
            // value.
            if (index + esyylg.vnctql(2) < count)
            {
                result[esyylg.vnctql(2)] = changes[index + esyylg.vnctql(2)];
            }
        }

        /// <summary>
        /// Returns bitsToGet bits from the cursor, high bits first, spanning at most two bytes. At
        /// the last byte the missing neighbour reads as zero, so a peek near the end gets zero
        /// padding instead of going out of range.
        /// </summary>
        private int gwwyuv(int bitsToGet)
        {
            int last = qmamvb.Length - esyylg.vnctql(2);
            int position = qmamux;
            byte current, next;

            if (qmamvd == esyylg.vnctql(2))
            {
                current = qmamvb[position];
                if (position == last)
                {
                    next = (byte)esyylg.vnctql(0);
                }
                else
                {
                    next = qmamvb[position + esyylg.vnctql(2)];
                }
            }
            else if (qmamvd == esyylg.vnctql(4))
            {
                current = qmamuv[qmamvb[position] & esyylg.vnctql(27)];
                if (position == last)
                {
                    next = (byte)esyylg.vnctql(0);
                }
                else
                {
                    next = qmamuv[qmamvb[position + esyylg.vnctql(2)] & esyylg.vnctql(27)];
                }
            }
            else
            {
                throw new System.InvalidOperationException(esyylf.vnctqi(526029));
            }

            // bitsLeft is what remains unread in the current byte; a negative shift means the
            // request runs into the next byte.
            int bitsLeft = esyylg.vnctql(7) - qmamuw;
            int fromNext = bitsToGet - bitsLeft;
            int shift = bitsLeft - bitsToGet;

            int result;
            if (shift >= esyylg.vnctql(0))
            {
                // The request fits in the current byte: the unread tail is masked and shifted
                // down, and the offset advances, moving to the next byte once it reaches the end
                // of the byte.
                result = (current & qmamuq[bitsLeft]) >> (shift & esyylg.vnctql(88));
                qmamuw += bitsToGet;
                if (qmamuw == esyylg.vnctql(7))
                {
                    qmamuw = esyylg.vnctql(0);
                    qmamux += esyylg.vnctql(2);
                }
            }
            else
            {
                // The request spans two bytes: the tail of the current byte becomes the high part,
                // and the top fromNext bits of the next byte become the low part; the cursor ends
                // fromNext bits into that byte.
                result = (current & qmamuq[bitsLeft]) << (-shift & esyylg.vnctql(88));
                int low = (next & qmamur[fromNext]) >> (esyylg.vnctql(7) - fromNext & esyylg.vnctql(88));
                result |= low;
                qmamux += esyylg.vnctql(2);
                qmamuw = fromNext;
            }

            return result;
        }

        /// <summary>
        /// Three-byte form of gwwyuv for wider peeks. It advances the byte index before combining
        /// bits, so a request is expected to reach at least into the following byte. Bytes past the
        /// end of the data read as zero.
        /// </summary>
        private int gwwyuw(int bitsToGet)
        {
            int last = qmamvb.Length - esyylg.vnctql(2);
            int position = qmamux;
            byte current, next, afterNext;

            if (qmamvd == esyylg.vnctql(2))
            {
                current = qmamvb[position];
                if (position == last)
                {
                    next = (byte)esyylg.vnctql(0);
                    afterNext = (byte)esyylg.vnctql(0);
                }
                else if (position + esyylg.vnctql(2) == last)
                {
                    next = qmamvb[position + esyylg.vnctql(2)];
                    afterNext = (byte)esyylg.vnctql(0);
                }
                else
                {
                    next = qmamvb[position + esyylg.vnctql(2)];
                    afterNext = qmamvb[position + esyylg.vnctql(4)];
                }
            }
            else if (qmamvd == esyylg.vnctql(4))
            {
                current = qmamuv[qmamvb[position] & esyylg.vnctql(27)];
                if (position == last)
                {
                    next = (byte)esyylg.vnctql(0);
                    afterNext = (byte)esyylg.vnctql(0);
                }
                else if (position + esyylg.vnctql(2) == last)
                {
                    next = qmamuv[qmamvb[position + esyylg.vnctql(2)] & esyylg.vnctql(27)];
                    afterNext = (byte)esyylg.vnctql(0);
                }
                else
                {
                    next = qmamuv[qmamvb[position + esyylg.vnctql(2)] & esyylg.vnctql(27)];
                    afterNext = qmamuv[qmamvb[position + esyylg.vnctql(4)] & esyylg.vnctql(27)];
                }
            }
            else
            {
                throw new System.InvalidOperationException(esyylf.vnctqi(525968));
            }

            int bitsLeft = esyylg.vnctql(7) - qmamuw;
            int fromNext = bitsToGet - bitsLeft;
            int fromAfterNext = esyylg.vnctql(0);
            // When the request needs more than the whole next byte, the excess comes from
            // afterNext and fromNext is capped at a full byte.
            if (fromNext > esyylg.vnctql(7))
            {
                fromAfterNext = fromNext - esyylg.vnctql(7);
                fromNext = esyylg.vnctql(7);
            }

            qmamux += esyylg.vnctql(2);

            // The current byte's tail is shifted up by the number of bits that follow it, so the
            // parts can be ORed together without overlap.
            int high = (current & qmamuq[bitsLeft]) << (bitsToGet - bitsLeft & esyylg.vnctql(88));
            int middle = (next & qmamur[fromNext]) >> (esyylg.vnctql(7) - fromNext & esyylg.vnctql(88));
            int low = esyylg.vnctql(0);
            if (fromAfterNext != 0)
            {
                // When a third byte is used, the middle part moves up to make room for its top
                // fromAfterNext bits, and the cursor lands inside that byte.
                middle <<= (fromAfterNext & esyylg.vnctql(88));
                low = (afterNext & qmamur[fromAfterNext]) >> (esyylg.vnctql(7) - fromAfterNext & esyylg.vnctql(88));
                middle |= low;
                qmamux += esyylg.vnctql(2);
                qmamuw = fromAfterNext;
            }
            else
            {
                // Consuming the whole next byte moves the cursor to the start of the byte after
                // it, because an offset equal to the byte end is never stored.
                if (fromNext == esyylg.vnctql(7))
                {
                    qmamuw = esyylg.vnctql(0);
                    qmamux += esyylg.vnctql(2);
                }
                else
                {
                    qmamuw = fromNext;
                }
            }

            return high | middle;
        }

        /// <summary>
        /// Checks a marker at the current position according to qmamvc and throws on mismatch. In
        /// the first mode a fixed-width peek must equal the marker. On the first row, a zero peek
        /// followed by a specific pattern switches qmamvc and returns early instead. In the second
        /// mode the rest of the current byte must be zero, then whole bytes are skipped while zero
        /// until the marker byte. The result is one more read bit when qmamvg is set, otherwise a
        /// constant.
        /// </summary>
        private int gwwyux(bool isFirst)
        {
            if (qmamvc == 0)
            {
                int next = gwwyuw(esyylg.vnctql(72));
                if (isFirst && next == 0)
                {
                    if (gwwyuw(esyylg.vnctql(1)) == esyylg.vnctql(2))
                    {
                        qmamvc = esyylg.vnctql(2);
                        return esyylg.vnctql(2);
                    }
                }
                if (next != esyylg.vnctql(2))
                {
                    throw new System.InvalidOperationException(esyylf.vnctqi(526011));
                }
            }
            else if (qmamvc == esyylg.vnctql(2))
            {
                int bitsLeft = esyylg.vnctql(7) - qmamuw;
                if (gwwyuw(bitsLeft) != 0)
                {
                    throw new System.InvalidOperationException(esyylf.vnctqi(525891));
                }
                // When only a few bits were left, one more whole byte must also be zero before the
                // scan for the marker.
                if (bitsLeft < esyylg.vnctql(1))
                {
                    if (gwwyuw(esyylg.vnctql(7)) != 0)
                    {
                        throw new System.InvalidOperationException(esyylf.vnctqi(525891));
                    }
                }
                int value;
                while ((value = gwwyuw(esyylg.vnctql(7))) != esyylg.vnctql(2))
                {
                    if (value != 0)
                    {
                        throw new System.InvalidOperationException(esyylf.vnctqi(525891));
                    }
                }
            }

            if (qmamvg != 0)
            {
                return gwwyuv(esyylg.vnctql(2));
            }

            return esyylg.vnctql(2);
        }

        /// <summary>
        /// Moves the cursor back by bitsToMoveBack bits. If the subtraction goes below the lower
        /// bound, the cursor borrows from the previous byte and the offset wraps to the byte end
        /// plus the negative remainder, so one call crosses at most one byte boundary.
        /// </summary>
        private void gwwyuz(int bitsToMoveBack)
        {
            int a = qmamuw - bitsToMoveBack;
            if (a < esyylg.vnctql(0))
            {
                qmamux -= esyylg.vnctql(2);
                qmamuw = esyylg.vnctql(7) + a;
            }
            else
            {
                qmamuw = a;
            }
        }

        /// <summary>
        /// Decodes height rows one after another from data, with the cursor carried across rows.
        /// Each row's output starts stride bytes after the previous one, and startX is the bit
        /// position where every row begins.
        /// </summary>
        public void gwwyva(byte[] buffer, byte[] data, int startX, int height)
        {
            qmamvb = data;
            int lineOffset = esyylg.vnctql(0);
            int line = esyylg.vnctql(0);
            qmamuw = esyylg.vnctql(0);
            // Rounds the width in bits up to whole bytes, so a row that does not fill its last
            // byte still gets its own byte span.
            int stride = (qmamvj + esyylg.vnctql(34)) / esyylg.vnctql(7);
            qmamux = esyylg.vnctql(0);

            while (line < height)
            {
                gwwyvc(buffer, lineOffset, startX);
                lineOffset += stride;
                line += esyylg.vnctql(2);
            }
        }

        /// <summary>
        /// Decodes one row as alternating runs, starting with the white colour. Only black runs are
        /// written to the buffer through gwwyuy, while white runs just advance bitOffset. Each
        /// terminating code appends the new bitOffset to qmamva, so after the row qmamva holds its
        /// change positions and qmamuy their count.
        /// </summary>
        public void gwwyvc(byte[] buffer, int lineOffset, int bitOffset)
        {
            int bits = esyylg.vnctql(0);
            int code = esyylg.vnctql(0);
            int isT = esyylg.vnctql(0);
            bool isWhite = (byte)esyylg.vnctql(2) != 0;
            qmamuy = esyylg.vnctql(0);
            int current, entry;

            while (bitOffset < qmamvj)
            {
                while (isWhite)
                {
                    current = gwwyuw(esyylg.vnctql(16));
                    entry = qmamuu[current];
                    isT = entry & esyylg.vnctql(2);
                    bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);

                    // Same split as in gwwyut: the sentinel length completes the pattern through
                    // qmamun, and entries with the flag bit set let the white loop continue.
                    if (bits == esyylg.vnctql(72))
                    {
                        int twoBits = gwwyuv(esyylg.vnctql(4));
                        current = current << esyylg.vnctql(4) & esyylg.vnctql(72) | twoBits;
                        entry = qmamun[current];
                        bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(34);
                        code = entry >> esyylg.vnctql(1) & esyylg.vnctql(1204);
                        bitOffset += code;
                        gwwyuz(esyylg.vnctql(1) - bits);
                    }
                    else if (bits == 0)
                    {
                        throw new System.InvalidOperationException(esyylf.vnctqi(526334));
                    }
                    else if (bits == esyylg.vnctql(42))
                    {
                        throw new System.InvalidOperationException(esyylf.vnctqi(526224));
                    }
                    else
                    {
                        code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);
                        bitOffset += code;
                        gwwyuz(esyylg.vnctql(16) - bits);
                        if (isT == 0)
                        {
                            isWhite = (byte)esyylg.vnctql(0) != 0;
                            // Change positions beyond the capacity of qmamva are dropped silently;
                            // decoding of the row goes on.
                            if (qmamuy < qmamva.Length)
                            {
                                qmamva[qmamuy] = bitOffset;
                                qmamuy += esyylg.vnctql(2);
                            }
                        }
                    }
                }

                // The row ends only when the runs land exactly on the width; depending on qmamuz
                // the cursor is then padded to a byte boundary. An overshoot instead ends the
                // outer loop without padding.
                if (bitOffset == qmamvj)
                {
                    if (qmamuz == esyylg.vnctql(4))
                    {
                        gwwyur();
                    }
                    break;
                }

                // Black run: the same table chain as gwwyus, but every decoded piece is drawn at
                // bitOffset before the offset advances.
                while (!isWhite)
                {
                    current = gwwyuv(esyylg.vnctql(1));
                    entry = qmamup[current];
                    isT = entry & esyylg.vnctql(2);
                    bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                    code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);

                    if (code == esyylg.vnctql(45))
                    {
                        current = gwwyuw(esyylg.vnctql(32));
                        entry = qmamuo[current];
                        isT = entry & esyylg.vnctql(2);
                        bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                        code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);

                        if (bits == esyylg.vnctql(72))
                        {
                            gwwyuz(esyylg.vnctql(3));
                            current = gwwyuv(esyylg.vnctql(1));
                            entry = qmamun[current];
                            bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(34);
                            code = entry >> esyylg.vnctql(1) & esyylg.vnctql(1204);
                            gwwyuy(buffer, lineOffset, bitOffset, code);
                            bitOffset += code;
                            gwwyuz(esyylg.vnctql(1) - bits);
                        }
                        else
                        {
                            if (bits == esyylg.vnctql(42))
                            {
                                throw new System.InvalidOperationException(esyylf.vnctqi(526264));
                            }
                            gwwyuy(buffer, lineOffset, bitOffset, code);
                            bitOffset += code;
                            gwwyuz(esyylg.vnctql(32) - bits);
                            if (isT == 0)
                            {
                                isWhite = (byte)esyylg.vnctql(2) != 0;
                                if (qmamuy < qmamva.Length)
                                {
                                    qmamva[qmamuy] = bitOffset;
                                    qmamuy += esyylg.vnctql(2);
                                }
                            }
                        }
                    }
                    else if (code == esyylg.vnctql(1491))
                    {
                        current = gwwyuv(esyylg.vnctql(4));
                        entry = qmamus[current];
                        code = entry >> esyylg.vnctql(3) & esyylg.vnctql(1186);
                        bits = entry >> esyylg.vnctql(2) & esyylg.vnctql(42);
                        gwwyuy(buffer, lineOffset, bitOffset, code);
                        bitOffset += code;
                        gwwyuz(esyylg.vnctql(4) - bits);
                        isWhite = (byte)esyylg.vnctql(2) != 0;
                        if (qmamuy < qmamva.Length)
                        {
                            qmamva[qmamuy] = bitOffset;
                            qmamuy += esyylg.vnctql(2);
                        }
                    }
                    else
                    {
                        gwwyuy(buffer, lineOffset, bitOffset, code);
                        bitOffset += code;
                        gwwyuz(esyylg.vnctql(1) - bits);
                        isWhite = (byte)esyylg.vnctql(2) != 0;
                        if (qmamuy < qmamva.Length)
                        {
                            qmamva[qmamuy] = bitOffset;
                            qmamuy += esyylg.vnctql(2);
                        }
                    }
                }

                if (bitOffset == qmamvj)
                {
                    if (qmamuz == esyylg.vnctql(4))
                    {
                        gwwyur();
                    }
                    break;
                }
            }

            // The end position is appended as a final entry, so a following reference-row search
            // has an upper bound.
            if (qmamuy < qmamva.Length)
            {
                qmamva[qmamuy] = bitOffset;
                qmamuy += esyylg.vnctql(2);
            }
        }

        /// <summary>
        /// Decodes height rows, each relative to the row before it. A fixed-width peek through
        /// qmamut selects the mode for each step: copy to b2, two coded runs, a short offset from
        /// b1, an escape sequence, or end of row. qmamvi is taken from selected bits of options.
        /// </summary>
        public void gwwyvd(byte[] buffer, byte[] data, int startX, int height, long options)
        {
            qmamvb = data;
            qmamuz = esyylg.vnctql(1);
            qmamuw = esyylg.vnctql(0);
            qmamux = esyylg.vnctql(0);
            int stride = (qmamvj + esyylg.vnctql(34)) / esyylg.vnctql(7);
            int[] changes = new int[esyylg.vnctql(4)];
            qmamvi = (int)((options & esyylg.vnctql(4)) >> esyylg.vnctql(2));

            // qmamva is seeded with two entries equal to the width, so the first row's reference
            // row has changes only at the right edge.
            int[] currentChanges = qmamva;
            qmamuy = esyylg.vnctql(0);
            if (qmamuy < currentChanges.Length)
            {
                currentChanges[qmamuy] = qmamvj;
                qmamuy += esyylg.vnctql(2);
            }
            if (qmamuy < currentChanges.Length)
            {
                currentChanges[qmamuy] = qmamvj;
                qmamuy += esyylg.vnctql(2);
            }

            int lineOffset = esyylg.vnctql(0);
            for (int line = esyylg.vnctql(0); line < height; line += esyylg.vnctql(2))
            {
                int a0 = -1;
                bool isWhite = esyylg.vnctql(2) != 0;
                // The finished row's list becomes the reference row qmamvh, and the old reference
                // array is reused for the new row. Its entry count carries over in qmamuy, which
                // gwwyuu reads.
                int[] swap = qmamvh;
                qmamvh = qmamva;
                qmamva = swap;
                currentChanges = swap;
                int count = esyylg.vnctql(0);
                int bitOffset = startX;
                qmamvf = esyylg.vnctql(0);

                while (bitOffset < qmamvj)
                {
                    // b1 is the first reference change after a0 for the current colour, and b2 is
                    // the change after it; a0 starts before the row so that a change at position
                    // zero can match.
                    gwwyuu(a0, isWhite, changes);
                    int b1 = changes[esyylg.vnctql(0)];
                    int b2 = changes[esyylg.vnctql(2)];

                    int entry = gwwyuv(esyylg.vnctql(34));
                    entry = qmamut[entry] & esyylg.vnctql(27);
                    int code = (entry & esyylg.vnctql(67)) >> esyylg.vnctql(5);
                    int bits = entry & esyylg.vnctql(34);

                    // Code zero: the position jumps to b2 without a colour change, and the span is
                    // filled when the colour is black.
                    if (code == 0)
                    {
                        if (!isWhite)
                        {
                            gwwyuy(buffer, lineOffset, bitOffset, b2 - bitOffset);
                        }
                        bitOffset = a0 = b2;
                        gwwyuz(esyylg.vnctql(34) - bits);
                    }
                    else if (code == esyylg.vnctql(2))
                    {
                        gwwyuz(esyylg.vnctql(34) - bits);
                        int number;
                        if (isWhite)
                        {
                            number = gwwyut();
                            bitOffset += number;
                            if (count < currentChanges.Length)
                            {
                                currentChanges[count] = bitOffset;
                                count += esyylg.vnctql(2);
                            }
                            number = gwwyus();
                            gwwyuy(buffer, lineOffset, bitOffset, number);
                            bitOffset += number;
                            if (count < currentChanges.Length)
                            {
                                currentChanges[count] = bitOffset;
                                count += esyylg.vnctql(2);
                            }
                        }
                        else
                        {
                            number = gwwyus();
                            gwwyuy(buffer, lineOffset, bitOffset, number);
                            bitOffset += number;
                            if (count < currentChanges.Length)
                            {
                                currentChanges[count] = bitOffset;
                                count += esyylg.vnctql(2);
                            }
                            number = gwwyut();
                            bitOffset += number;
                            if (count < currentChanges.Length)
                            {
                                currentChanges[count] = bitOffset;
                                count += esyylg.vnctql(2);
                            }
                        }
                        a0 = bitOffset;
                    }
                    else if (code <= esyylg.vnctql(7))
                    {
                        int a1 = b1 + (code - esyylg.vnctql(3));
                        if (count < currentChanges.Length)
                        {
                            currentChanges[count] = a1;
                            count += esyylg.vnctql(2);
                        }
                        if (!isWhite)
                        {
                            gwwyuy(buffer, lineOffset, bitOffset, a1 - bitOffset);
                        }
                        bitOffset = a0 = a1;
                        isWhite = (isWhite ? 1 : 0) == esyylg.vnctql(0);
                        gwwyuz(esyylg.vnctql(34) - bits);
                    }
                    else if (code == esyylg.vnctql(71))
                    {
                        if (gwwyuv(esyylg.vnctql(5)) != esyylg.vnctql(34))
                        {
                            throw new System.InvalidOperationException(esyylf.vnctqi(526144));
                        }

                        int zeros = esyylg.vnctql(0);
                        bool exit = (byte)esyylg.vnctql(0) != 0;
                        while (!exit)
                        {
                            while (gwwyuv(esyylg.vnctql(2)) != esyylg.vnctql(2))
                            {
                                zeros += esyylg.vnctql(2);
                            }

                            // A long zero count holds a skip plus a terminator. A fixed amount is
                            // removed from the count before the skip, and the next bit sets the
                            // colour for the following mode, which ends the escape.
                            if (zeros > esyylg.vnctql(3))
                            {
                                zeros -= esyylg.vnctql(33);
                                if (!isWhite && zeros > esyylg.vnctql(0) && count < currentChanges.Length)
                                {
                                    currentChanges[count] = bitOffset;
                                    count += esyylg.vnctql(2);
                                }
                                bitOffset += zeros;
                                if (zeros > esyylg.vnctql(0))
                                {
                                    isWhite = esyylg.vnctql(2) != 0;
                                }
                                if (gwwyuv(esyylg.vnctql(2)) == 0)
                                {
                                    if (!isWhite && count < currentChanges.Length)
                                    {
                                        currentChanges[count] = bitOffset;
                                        count += esyylg.vnctql(2);
                                    }
                                    isWhite = esyylg.vnctql(2) != 0;
                                }
                                else
                                {
                                    if (isWhite && count < currentChanges.Length)
                                    {
                                        currentChanges[count] = bitOffset;
                                        count += esyylg.vnctql(2);
                                    }
                                    isWhite = esyylg.vnctql(0) != 0;
                                }
                                exit = (byte)esyylg.vnctql(2) != 0;
                            }

                            // At this exact count the zeros are skipped and the colour becomes
                            // white, but the escape continues.
                            if (zeros == esyylg.vnctql(3))
                            {
                                if (!isWhite && count < currentChanges.Length)
                                {
                                    currentChanges[count] = bitOffset;
                                    count += esyylg.vnctql(2);
                                }
                                bitOffset += zeros;
                                isWhite = esyylg.vnctql(2) != 0;
                            }
                            else
                            {
                                // Shorter counts skip the zeros, record a change, and then draw a
                                // short black run through gwwyuy before the next count.
                                bitOffset += zeros;
                                if (count < currentChanges.Length)
                                {
                                    currentChanges[count] = bitOffset;
                                    count += esyylg.vnctql(2);
                                }
                                gwwyuy(buffer, lineOffset, bitOffset, esyylg.vnctql(2));
                                bitOffset += esyylg.vnctql(2);
                                isWhite = esyylg.vnctql(0) != 0;
                            }
                        }
                    }
                    else
                    {
                        bitOffset = qmamvj;
                        gwwyuz(esyylg.vnctql(34) - bits);
                    }
                }

                if (count < currentChanges.Length)
                {
                    currentChanges[count] = bitOffset;
                    count += esyylg.vnctql(2);
                }
                // The closing position is appended and the count saved, so the next row's gwwyuu
                // search, and its use of b2, stay inside the recorded entries.
                qmamuy = count;
                lineOffset += stride;
            }
        }

        /// <summary>
        /// Passes every byte of data through qmamuv in place; an empty array is left unchanged.
        /// </summary>
        public static void gwwyve(byte[] data)
        {
            int a = esyylg.vnctql(0);
            while (a < data.Length)
            {
                data[a] = qmamuv[data[a] & esyylg.vnctql(27)];
                a += esyylg.vnctql(2);
            }
        }
    }
}

/*
 * Manages a pool of small blocks inside one byte array, addressed by integer offsets and grouped
 * into size classes that each keep a free list threaded through the array. caiykj sizes and lays
 * out the array, and it must run before any allocation because it creates the free-list cursors
 * that every other method uses. caiykk and caiykl first try a free list, then carve from the range
 * between rangeStart and rangeEnd, and fall back to Allocate. Allocate splits a larger free block
 * or draws down the reserve, and every so often it runs Compact to merge neighbouring free blocks.
 * caiykm grows a block and caiyko frees one back to its class list.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class wxfast
    {
        /// <summary>
        /// Holds the value passed to caiykj; caiykh returns at once when it is zero, and caiykj
        /// reuses the existing layout when it already matches.
        /// </summary>
        private int mode;
        public int kayqbn { get { return bufferBytes; } set { bufferBytes = value; } }

        public const int usiyui = 4;
        public const int usiyuj = 4;
        public const int usiyuk = 4;

        public static readonly int usiyul = wxfbbf.ohecwr(43);
        public static readonly int usiyum = wxfbbf.ohecwr(41);
        public static readonly int usiyun = wxfbbf.ohecwr(41);

        public const int usiyuo = 12;

        /// <summary>
        /// Gives the size in units of each class, which Scale turns into bytes; it is read together
        /// with sizeToSlot, which maps size minus one to a class.
        /// </summary>
        private readonly int[] slotSizes = new int[usiyum];
        private readonly int[] sizeToSlot = new int[wxfbbf.ohecwr(41)];
        /// <summary>
        /// Holds one cursor per class whose position is that class's list-head slot inside the
        /// buffer; a head of zero means the list is empty.
        /// </summary>
        private readonly wxfasp[] freeLists = new wxfasp[usiyum];

        /// <summary>
        /// Allocate runs Compact when this reaches zero and lowers it each time it has to fall back
        /// to the reserve.
        /// </summary>
        private int compactCountdown;
        private int baseOffset;
        private int rangeStart;
        private int rangeEnd;
        public int kayqbo { get { return lastOffset; } }

        private int blockCount;
        public int kayqbp { get { return blockCount; } set { blockCount = value; } }

        private int reserve;
        public int kayqbq { get { return reserve; } set { reserve = value; } }

        private int lastOffset;
        private int bufferBytes;

        private byte[] buffer;
        public byte[] kayqbr { get { return buffer; } }
        private int freeListBase;
        private int listHead;

        /// <summary>
        /// These four cursors are shared working objects: PushFree and PopFree move scratchEntry
        /// and Compact moves the rest, so they carry no state from one call to the next.
        /// </summary>
        private wxfasp scratchEntry;
        private wxfaso sortedList;
        private wxfaso currentNode;
        private wxfaso neighbourNode;

        public wxfast()
        {
            caiykf();
        }

        public void caiykf()
        {
            mode = wxfbbf.ohecwr(0);
        }

        /// <summary>
        /// Links the block at value in front of the current head of the class list and makes it the
        /// new head.
        /// </summary>
        private void PushFree(int value, int slot)
        {
            wxfasp entry = scratchEntry;
            entry.rlggkg = value;
            entry.eejhmp(freeLists[slot].eejhmn());
            freeLists[slot].eejhmo(entry);
        }

        public void caiykg()
        {
            blockCount += wxfbbf.ohecwr(1);
        }

        /// <summary>
        /// Takes the head block off the class list by making that block's stored link the new head,
        /// and returns the old head's offset; callers check for an empty list first.
        /// </summary>
        private int PopFree(int slot)
        {
            int head = freeLists[slot].eejhmn();
            wxfasp entry = scratchEntry;
            entry.rlggkg = head;
            freeLists[slot].eejhmp(entry.eejhmn());
            return head;
        }

        private int Scale(int units)
        {
            return usiyun * units;
        }

        private int Offset(int position, int units)
        {
            return position + Scale(units);
        }

        /// <summary>
        /// Puts the unused tail of a block back on the free lists after the front has been taken
        /// for toSlot. When the tail size has no exact class, a piece of the next lower class is
        /// freed first and the rest then goes to its own class.
        /// </summary>
        private void SplitBlock(int value, int fromSlot, int toSlot)
        {
            int rest = slotSizes[fromSlot] - slotSizes[toSlot];
            int position = value + Scale(slotSizes[toSlot]);
            int slot;

            if (slotSizes[slot = sizeToSlot[rest - wxfbbf.ohecwr(1)]] != rest)
            {
                PushFree(position, slot = slot - wxfbbf.ohecwr(1));
                position += Scale(slot = slotSizes[slot]);
                rest -= slot;
            }

            PushFree(position, sizeToSlot[rest - wxfbbf.ohecwr(1)]);
        }

        public void caiykh()
        {
            if (mode == 0)
                return;

            mode = wxfbbf.ohecwr(0);
            buffer = null;
            baseOffset = wxfbbf.ohecwr(1);
            scratchEntry = null;
            sortedList = null;
            currentNode = null;
            neighbourNode = null;
        }

        public int caiyki()
        {
            return mode;
        }

        /// <summary>
        /// Builds the buffer as a data area of baseSize bytes after baseOffset, followed by the
        /// free-list heads at fixed steps, then the Compact list head at listHead, then spare
        /// bytes. It always returns true.
        /// </summary>
        public bool caiykj(int newMode)
        {
            if (mode == newMode)
                return wxfbbf.ohecwr(1) != 0;

            // Drops any previous buffer first, so every offset handed out before this call becomes
            // invalid.
            caiykh();

            int baseSize = newMode / wxfbbf.ohecwr(73) * usiyun + usiyun;
            int total = wxfbbf.ohecwr(1) + baseSize + wxfbbf.ohecwr(2) * usiyum;
            listHead = total;
            total += wxfbbf.ohecwr(73);
            buffer = new byte[total];
            baseOffset = wxfbbf.ohecwr(1);
            lastOffset = baseOffset + baseSize - usiyun;
            mode = newMode;
            freeListBase = baseOffset + baseSize;

            int index = wxfbbf.ohecwr(0);
            // Points each class cursor at its own head slot, laid out one after another from
            // freeListBase.
            for (int position = freeListBase; index < freeLists.Length; position += wxfbbf.ohecwr(2))
            {
                freeLists[index] = new wxfasp(buffer);
                freeLists[index].rlggkg = position;
                index += wxfbbf.ohecwr(1);
            }

            scratchEntry = new wxfasp(buffer);
            neighbourNode = new wxfaso(buffer);
            currentNode = new wxfaso(buffer);
            sortedList = new wxfaso(buffer);
            return wxfbbf.ohecwr(1) != 0;
        }

        /// <summary>
        /// Runs in three passes over a circular list rooted at listHead: it empties every class
        /// list into that list and tags each block with its size, then merges each block with
        /// tagged blocks directly after it, and finally hands the merged blocks back to the class
        /// lists.
        /// </summary>
        private void Compact()
        {
            wxfaso list = sortedList;
            list.rlggkg = listHead;
            wxfaso node = currentNode;
            wxfaso neighbour = neighbourNode;

            if (rangeStart != rangeEnd)
                buffer[rangeStart] = (byte)wxfbbf.ohecwr(0);

            list.ggsnxz(list);
            list.ggsnxu(list);

            // collect all free blocks into one list
            int slot = wxfbbf.ohecwr(0);
            while (slot < usiyum)
            {
                if (freeLists[slot].eejhmn() == 0)
                {
                    slot += wxfbbf.ohecwr(1);
                    continue;
                }

                node.rlggkg = PopFree(slot);
                node.ggsnxr(list);
                node.uxmsnw = wxfbbf.ohecwr(226);
                node.ggsnxx(slotSizes[slot]);
            }

            // merge adjacent free blocks
            node.rlggkg = list.ggsnxt();
            while (node.rlggkg != list.rlggkg)
            {
                // The neighbour is the address just past the current block; merging stops at an
                // untagged neighbour or once the combined size would reach the limit.
                neighbour.rlggkg = Offset(node.rlggkg, node.ggsnxw());
                while (neighbour.uxmsnw == wxfbbf.ohecwr(226) &&
                       node.ggsnxw() + neighbour.ggsnxw() < wxfbbf.ohecwr(225))
                {
                    neighbour.ggsnxs();
                    node.ggsnxx(node.ggsnxw() + neighbour.ggsnxw());
                    neighbour.rlggkg = Offset(node.rlggkg, node.ggsnxw());
                }
                node.rlggkg = node.ggsnxt();
            }

            // hand the merged blocks back to the free lists
            node.rlggkg = list.ggsnxt();
            while (node.rlggkg != list.rlggkg)
            {
                node.ggsnxs();
                int units = node.ggsnxw();

                // Oversized merged blocks are fed into the last class list in fixed-size pieces
                // until the remainder is small enough to map through sizeToSlot.
                while (units > wxfbbf.ohecwr(41))
                {
                    PushFree(node.rlggkg, usiyum - wxfbbf.ohecwr(1));
                    units -= wxfbbf.ohecwr(41);
                    node.rlggkg = Offset(node.rlggkg, wxfbbf.ohecwr(41));
                }

                // As in SplitBlock, a remainder without an exact class is split: the front goes to
                // the next lower class and the leftover tail is freed on its own.
                if (slotSizes[slot = sizeToSlot[units - wxfbbf.ohecwr(1)]] != units)
                {
                    int rest = units - slotSizes[slot = slot - wxfbbf.ohecwr(1)];
                    PushFree(Offset(node.rlggkg, units - rest), rest - wxfbbf.ohecwr(1));
                }

                PushFree(node.rlggkg, slot);
                node.rlggkg = list.ggsnxt();
            }
        }

        /// <summary>
        /// Tries, in order: after a compaction, the requested list; then the first non-empty larger
        /// class, which is split; and otherwise the reserve, which grows downward by the block's
        /// byte size.
        /// </summary>
        private int Allocate(int slot)
        {
            if (compactCountdown == 0)
            {
                compactCountdown = wxfbbf.ohecwr(28);
                Compact();
                if (freeLists[slot].eejhmn() != 0)
                    return PopFree(slot);
            }

            int larger = slot;
            while (true)
            {
                if ((larger = larger + wxfbbf.ohecwr(1)) == usiyum)
                {
                    compactCountdown -= wxfbbf.ohecwr(1);

                    int size = Scale(slotSizes[slot]);
                    int needed = wxfbbf.ohecwr(73) * slotSizes[slot];
                    // Returns 0 when the byte budget minus blockCount cannot cover the charge,
                    // leaving bufferBytes and reserve unchanged.
                    if (bufferBytes - blockCount <= needed)
                        return wxfbbf.ohecwr(0);

                    bufferBytes -= needed;
                    reserve -= size;
                    return reserve;
                }

                if (freeLists[larger].eejhmn() != 0)
                    break;
            }

            int value = PopFree(larger);
            SplitBlock(value, larger, slot);
            return value;
        }

        /// <summary>
        /// size is in units and must be at least one, because it indexes sizeToSlot at size minus
        /// one; the bump from rangeStart is undone when it would pass rangeEnd.
        /// </summary>
        public int caiykk(int size)
        {
            int slot = sizeToSlot[size - wxfbbf.ohecwr(1)];

            if (freeLists[slot].eejhmn() != 0)
                return PopFree(slot);

            int start = rangeStart;
            rangeStart += Scale(slotSizes[slot]);
            if (rangeStart <= rangeEnd)
                return start;

            rangeStart -= Scale(slotSizes[slot]);
            return Allocate(slot);
        }

        /// <summary>
        /// Hands out one usiyun-byte piece, taken from the top of the unused range while that range
        /// is non-empty, otherwise from class zero.
        /// </summary>
        public int caiykl()
        {
            int ranges = rangeEnd;
            int ranged = rangeStart;

            if (ranges != ranged)
                return rangeEnd -= usiyun;

            if (freeLists[wxfbbf.ohecwr(0)].eejhmn() != 0)
                return PopFree(wxfbbf.ohecwr(0));

            return Allocate(wxfbbf.ohecwr(0));
        }

        /// <summary>
        /// Grows a block by one unit. If size and size plus one map to the same class, the block
        /// already fits and its offset is returned unchanged. Otherwise the contents move to a new
        /// block and the old one is freed. A result of 0 means nothing was copied and the old block
        /// is still live.
        /// </summary>
        public int caiykm(int offset, int size)
        {
            int slot = sizeToSlot[size - wxfbbf.ohecwr(1)];
            int nextSlot = sizeToSlot[size - wxfbbf.ohecwr(1) + wxfbbf.ohecwr(1)];

            if (slot == nextSlot)
                return offset;

            int newOffset = caiykk(size + wxfbbf.ohecwr(1));
            if (newOffset != 0)
            {
                Array.Copy(buffer, offset, buffer, newOffset, Scale(size));
                PushFree(offset, slot);
            }

            return newOffset;
        }

        /// <summary>
        /// The size must match the one used to allocate, or the block lands on the wrong class
        /// list.
        /// </summary>
        public void caiyko(int offset, int size)
        {
            PushFree(offset, sizeToSlot[size - wxfbbf.ohecwr(1)]);
        }

        public void caiykp(int count)
        {
            kayqbp -= count;
        }

        private int FreeListBytes()
        {
            return freeLists.Length * wxfbbf.ohecwr(2);
        }

        /// <summary>
        /// Builds a multi-line dump of the mode, counters and range bounds with their labels, for
        /// inspecting allocator state.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();

            text.Append(wxfbbi.ohecxb("MODE: ", 58576));
            text.Append(wxfbbi.ohecxb("\n\n", 63285));

            text.Append(mode); text.Append(wxfbbi.ohecxb("\nD: ", 62674));
            text.Append(compactCountdown); text.Append(wxfbbi.ohecxb("\nSBUFF: ", 59166));
            text.Append(baseOffset); text.Append(wxfbbi.ohecxb("\nRANGES: ", 61255));
            text.Append(rangeStart); text.Append(wxfbbi.ohecxb("\nRANGED: ", 57758));
            text.Append(rangeEnd); text.Append(wxfbbi.ohecxb("\nBLOCK: ", 59335));
            text.Append(blockCount); text.Append(wxfbbi.ohecxb("\nREPS: ", 57590));
            text.Append(reserve); text.Append(wxfbbi.ohecxb("\nOUT: ", 58885));

            return text.ToString();
        }
    }
}

/*
 * Manages a fixed-size byte array as a text area growing up from Heap and a unit area of 12-byte
 * units carved from both ends of a free gap. Blocks come in 38 size classes, each with a free list
 * whose head lives in the array header just before the heap. Requests are served from the class's
 * free list first, then from the gap between LowUnit and HighUnit. After that, larger free blocks
 * are split, and as a last resort units are taken from the top of the text area. Start must
 * precede Initialize, because Initialize builds the list heads and boundaries inside the Memory
 * array that Start creates.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Sub-allocator that hands out fixed-size units from a single byte array.
    /// </summary>
    internal sealed partial class Allocator
    {
        private const uint UnitSize = 12;
        /// <summary>
        /// Byte offset of a one-unit scratch list head that GlueFreeBlocks uses; it fills bytes 4
        /// to 15, just below the class list heads.
        /// </summary>
        private const uint LocalOffset = 4;
        private const uint NodeOffset = 16;
        /// <summary>
        /// Equals NodeOffset plus IndexCount times UnitSize (16 + 38 * 12), so the class list heads
        /// end exactly where the heap begins.
        /// </summary>
        private const uint HeapOffset = 472;
        private const uint N1 = 4;
        private const uint N2 = 4;
        private const uint N3 = 4;
        private const uint N4 = 26;
        private const uint IndexCount = 38;

        /// <summary>
        /// Units per size class: 1 to 4, then 6 to 12 in steps of 2, 15 to 24 in steps of 3, and 28
        /// to 128 in steps of 4.
        /// </summary>
        private static readonly byte[] IndexToUnits;
        /// <summary>
        /// For n units, entry n - 1 holds the smallest class whose size is at least n, so callers
        /// must pass counts from 1 to 128.
        /// </summary>
        private static readonly byte[] UnitsToIndex;

        public uint AllocatorSize;
        public uint GlueCount;
        public Pointer UnitsStart;
        public Pointer LowUnit;
        public Pointer HighUnit;
        public Pointer Text;
        public Pointer Heap;
        public MemoryNode[] MemoryNodes;
        public byte[] Memory;

        static Allocator()
        {
            IndexToUnits = new byte[IndexCount];

            uint index;
            uint unitCount;

            for (index = 0, unitCount = 1; index < N1; index++, unitCount += 1)
                IndexToUnits[index] = (byte)unitCount;

            // The pre-increment skips one count after each group, so the table reads 4 then 6, 12
            // then 15, and 24 then 28.
            for (unitCount++; index < N1 + N2; index++, unitCount += 2)
                IndexToUnits[index] = (byte)unitCount;

            for (unitCount++; index < N1 + N2 + N3; index++, unitCount += 3)
                IndexToUnits[index] = (byte)unitCount;

            for (unitCount++; index < N1 + N2 + N3 + N4; index++, unitCount += 4)
                IndexToUnits[index] = (byte)unitCount;

            UnitsToIndex = new byte[128];

            for (unitCount = 0, index = 0; unitCount < 128; unitCount++)
            {
                // The index advances once the current class gets too small; for 5 units, class 3
                // (4 units) is too small, so entry 4 maps to class 4 (6 units).
                index += (IndexToUnits[index] < unitCount + 1) ? 1u : 0u;
                UnitsToIndex[unitCount] = (byte)index;
            }
        }

        public Allocator()
        {
            MemoryNodes = new MemoryNode[IndexCount];
        }

        /// <summary>
        /// Resets the free lists and the unit boundaries of the heap.
        /// </summary>
        public void Initialize()
        {
            for (int index = 0; index < IndexCount; index++)
            {
                MemoryNodes[index] = new MemoryNode(NodeOffset + (uint)index * UnitSize, Memory);
                MemoryNodes[index].Next = MemoryNode.Zero;
                MemoryNodes[index].UnitCount = 0;
                MemoryNodes[index].Stamp = 0;
            }

            Text = Heap;

            // Gives the unit area about seven eighths of the heap in whole units: with 96000
            // bytes, 96000 / 8 / 12 * 7 = 7000 units, or 84000 bytes, which leaves 12000 bytes for
            // text.
            uint difference = UnitSize * (AllocatorSize / 8 / UnitSize * 7);

            HighUnit = Heap + AllocatorSize;
            LowUnit = HighUnit - difference;
            // LowUnit and UnitsStart start equal, so the free gap spans the whole unit area and no
            // blocks exist yet.
            UnitsStart = HighUnit - difference;
            GlueCount = 0;
        }

        /// <summary>
        /// Allocates the backing memory unless it already has the requested size.
        /// </summary>
        public void Start(int allocatorSize)
        {
            uint size = (uint)allocatorSize;
            // A repeated call with the same size keeps the existing array and its contents.
            if (AllocatorSize != size)
            {
                Stop();
                Memory = new byte[HeapOffset + size];
                Heap = new Pointer(HeapOffset, Memory);
                AllocatorSize = size;
            }
        }

        /// <summary>
        /// Releases the backing memory.
        /// </summary>
        public void Stop()
        {
            if (AllocatorSize != 0)
            {
                Memory = null;
                AllocatorSize = 0;
                Heap = Pointer.Zero;
            }
        }

        /// <summary>
        /// Gets the number of bytes currently in use.
        /// </summary>
        public uint GetMemoryUsed()
        {
            // Takes away the two free gaps, then in the loop each class's free blocks, reading
            // each list head's Stamp as its block count.
            uint memoryUsed = AllocatorSize - (HighUnit - LowUnit) - (UnitsStart - Text);
            for (uint index = 0; index < IndexCount; index++)
                memoryUsed -= UnitSize * IndexToUnits[index] * MemoryNodes[index].Stamp;
            return memoryUsed;
        }

        public Pointer AllocateUnits(uint unitCount)
        {
            // The request is rounded up to a full class size, and that full size is the amount
            // taken from the gap.
            uint index = UnitsToIndex[unitCount - 1];
            if (MemoryNodes[index].Available)
                return (Pointer)MemoryNodes[index].Remove();

            Pointer allocatedBlock = LowUnit;
            LowUnit += (uint)(IndexToUnits[index] * UnitSize);
            if (LowUnit <= HighUnit)
                return allocatedBlock;

            // Undoes the bump that passed HighUnit, so the gap boundaries stay consistent before
            // the slower path runs.
            LowUnit -= (uint)(IndexToUnits[index] * UnitSize);
            return AllocateUnitsRare(index);
        }

        public Pointer AllocateContext()
        {
            // Single units come down from the top of the gap, while AllocateUnits moves up from
            // the bottom.
            if (HighUnit != LowUnit)
                return (HighUnit -= UnitSize);

            if (MemoryNodes[0].Available)
                return (Pointer)MemoryNodes[0].Remove();

            return AllocateUnitsRare(0);
        }

        public Pointer ExpandUnits(Pointer oldPointer, uint oldUnitCount)
        {
            uint oldIndex = UnitsToIndex[oldUnitCount - 1];
            uint newIndex = UnitsToIndex[oldUnitCount];

            // Growing by one unit stays in place when the larger count is still in the same class,
            // for example 5 to 6 units in the 6-unit class.
            if (oldIndex == newIndex)
                return oldPointer;

            Pointer pointer = AllocateUnits(oldUnitCount + 1);
            if (pointer != Pointer.Zero)
            {
                CopyUnits(pointer, oldPointer, oldUnitCount);
                // The old block goes back on its class list only once the copy has succeeded; if
                // allocation returns Pointer.Zero, the old block is left as it was.
                MemoryNodes[oldIndex].Insert((MemoryNode)oldPointer, oldUnitCount);
            }

            return pointer;
        }

        public Pointer ShrinkUnits(Pointer oldPointer, uint oldUnitCount, uint newUnitCount)
        {
            uint oldIndex = UnitsToIndex[oldUnitCount - 1];
            uint newIndex = UnitsToIndex[newUnitCount - 1];

            if (oldIndex == newIndex)
                return oldPointer;

            if (MemoryNodes[newIndex].Available)
            {
                Pointer pointer = (Pointer)MemoryNodes[newIndex].Remove();
                CopyUnits(pointer, oldPointer, newUnitCount);
                // The old block is freed at its full class size, not at the count the caller
                // passed.
                MemoryNodes[oldIndex].Insert((MemoryNode)oldPointer, IndexToUnits[oldIndex]);
                return pointer;
            }

            // With no ready block of the smaller class, the tail of the old block is split off and
            // freed, and the data stays where it is.
            SplitBlock(oldPointer, oldIndex, newIndex);
            return oldPointer;
        }

        public void FreeUnits(Pointer pointer, uint unitCount)
        {
            uint index = UnitsToIndex[unitCount - 1];
            MemoryNodes[index].Insert((MemoryNode)pointer, IndexToUnits[index]);
        }

        public void SpecialFreeUnits(Pointer pointer)
        {
            if (pointer != UnitsStart)
            {
                MemoryNodes[0].Insert((MemoryNode)pointer, 1);
            }
            else
            {
                MemoryNode memoryNode = (MemoryNode)pointer;
                // This marks the unit as free in the form that GlueFreeBlocks and ExpandTextArea
                // test for.
                memoryNode.Stamp = uint.MaxValue;
                // Instead of going on a list, the freed unit joins the gap between Text and
                // UnitsStart.
                UnitsStart += UnitSize;
            }
        }

        public Pointer MoveUnitsUp(Pointer oldPointer, uint unitCount)
        {
            uint index = UnitsToIndex[unitCount - 1];

            // Moves a block only when it lies within 16 KiB above UnitsStart and the first free
            // block of its class sits at a higher address.
            if (oldPointer > UnitsStart + 16 * 1024 || oldPointer > (Pointer)MemoryNodes[index].Next)
                return oldPointer;

            Pointer pointer = (Pointer)MemoryNodes[index].Remove();
            CopyUnits(pointer, oldPointer, unitCount);
            unitCount = IndexToUnits[index];

            // A block at UnitsStart is released into the text gap rather than onto a free list.
            if (oldPointer != UnitsStart)
                MemoryNodes[index].Insert((MemoryNode)oldPointer, unitCount);
            else
                UnitsStart += unitCount * UnitSize;

            return pointer;
        }

        /// <summary>
        /// Returns the freed blocks at the start of the unit area to the text area.
        /// </summary>
        public void ExpandTextArea()
        {
            MemoryNode memoryNode;
            uint[] counts = new uint[IndexCount];

            // Walks the adjacent free-marked blocks from UnitsStart upward, counts them per class,
            // and sets each Stamp to 0 so the second pass can find it.
            while ((memoryNode = (MemoryNode)UnitsStart).Stamp == uint.MaxValue)
            {
                UnitsStart = (Pointer)(memoryNode + memoryNode.UnitCount);
                counts[UnitsToIndex[memoryNode.UnitCount - 1]]++;
                memoryNode.Stamp = 0;
            }

            for (uint index = 0; index < IndexCount; index++)
            {
                for (memoryNode = MemoryNodes[index]; counts[index] != 0; memoryNode = memoryNode.Next)
                {
                    // Unlinks list entries whose Stamp was cleared above and lowers the head's
                    // count, until that class's tally reaches zero.
                    while (memoryNode.Next.Stamp == 0)
                    {
                        memoryNode.Unlink();
                        MemoryNodes[index].Stamp--;
                        if (--counts[index] == 0)
                            break;
                    }
                }
            }
        }

        private Pointer AllocateUnitsRare(uint index)
        {
            // Glued free blocks are merged at most once per 255 failed searches; GlueCount is 0
            // after Initialize, so the first slow allocation always glues.
            if (GlueCount == 0)
            {
                GlueFreeBlocks();
                if (MemoryNodes[index].Available)
                    return (Pointer)MemoryNodes[index].Remove();
            }

            uint oldIndex = index;
            do
            {
                // With no larger free block in any class, units are taken from the top of the text
                // gap, but only if the gap stays larger than the request.
                if (++oldIndex == IndexCount)
                {
                    GlueCount--;
                    uint size = (uint)(IndexToUnits[index] * UnitSize);
                    if (UnitsStart - Text > size)
                        return (UnitsStart -= size);
                    return Pointer.Zero;
                }
            } while (!MemoryNodes[oldIndex].Available);

            Pointer allocatedBlock = (Pointer)MemoryNodes[oldIndex].Remove();
            SplitBlock(allocatedBlock, oldIndex, index);
            return allocatedBlock;
        }

        private void SplitBlock(Pointer pointer, uint oldIndex, uint newIndex)
        {
            // Example: splitting a 15-unit block to 10 units leaves 5, which is not a class size,
            // so 4 units go to class 3 and the last unit to class 0.
            uint unitCountDifference = (uint)IndexToUnits[oldIndex] - (uint)IndexToUnits[newIndex];
            Pointer newPointer = pointer + (uint)(IndexToUnits[newIndex] * UnitSize);

            uint index = UnitsToIndex[unitCountDifference - 1];
            if (IndexToUnits[index] != unitCountDifference)
            {
                uint unitCount = IndexToUnits[--index];
                MemoryNodes[index].Insert((MemoryNode)newPointer, unitCount);
                newPointer += unitCount * UnitSize;
                unitCountDifference -= unitCount;
            }

            MemoryNodes[UnitsToIndex[unitCountDifference - 1]].Insert((MemoryNode)newPointer, unitCountDifference);
        }

        private void GlueFreeBlocks()
        {
            MemoryNode memoryNode = new MemoryNode(LocalOffset, Memory);
            memoryNode.Stamp = 0;
            memoryNode.Next = MemoryNode.Zero;
            memoryNode.UnitCount = 0;

            MemoryNode node;
            MemoryNode next;
            uint unitCount;

            // Writes a zero byte at the start of the unused gap, which the merge loop below can
            // reach as a neighbour.
            if (LowUnit != HighUnit)
                LowUnit[0] = 0;

            MemoryNode previous = memoryNode;
            for (uint index = 0; index < IndexCount; index++)
            {
                while (MemoryNodes[index].Available)
                {
                    node = MemoryNodes[index].Remove();
                    if (node.UnitCount != 0)
                    {
                        // Absorbs each following free-marked neighbour; its UnitCount is set to 0,
                        // so it is skipped when it comes off its own list later.
                        while ((next = node + node.UnitCount).Stamp == uint.MaxValue)
                        {
                            node.UnitCount = node.UnitCount + next.UnitCount;
                            next.UnitCount = 0;
                        }
                        previous.Link(node);
                        previous = node;
                    }
                }
            }

            while (memoryNode.Available)
            {
                node = memoryNode.Remove();
                unitCount = node.UnitCount;
                if (unitCount == 0)
                    continue;

                // Runs longer than the largest class are cut into 128-unit blocks; for example,
                // 130 units give one 128-unit block and leave 2.
                for (; unitCount > 128; unitCount -= 128, node += 128)
                    MemoryNodes[IndexCount - 1].Insert(node, 128);

                uint index = UnitsToIndex[unitCount - 1];
                // Example: 27 units is not a class size, so the tail of 27 - 24 = 3 units goes to
                // class 2 (indices 0 to 3 equal units minus one), and the 24-unit head goes to
                // class 11.
                if (IndexToUnits[index] != unitCount)
                {
                    uint remainder = unitCount - IndexToUnits[--index];
                    MemoryNodes[remainder - 1].Insert(node + (unitCount - remainder), remainder);
                }

                MemoryNodes[index].Insert(node, IndexToUnits[index]);
            }

            GlueCount = 255;
        }
    }
}

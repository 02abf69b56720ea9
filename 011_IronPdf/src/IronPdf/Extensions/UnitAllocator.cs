/*
 * Manages one byte array as a heap of fixed-size units, with a text area growing up from heapStart
 * and a units area carved from both ends of a gap bounded by loUnit and hiUnit. Freed blocks go
 * onto per-size-class singly linked free lists whose head nodes live in the same array, after the
 * units area. Start must run before Initialize, and Initialize builds the class tables that every
 * allocation call uses. When the lists and the gap run dry, free blocks are merged and
 * redistributed, and as a last resort units are taken from the top of the text area.
 */
using System;
namespace IronPdf.Extensions
{
    internal sealed class UnitAllocator
    {
        public int FakeUnitsStart { get { return fakeUnitsStart; } set { fakeUnitsStart = value; } }
        public int HeapEnd { get { return heapEnd; } }
        /// <summary>
        /// The text area grows upward from heapStart, and AllocUnitsRare only lowers unitsStart
        /// while fakeUnitsStart stays above textPosition.
        /// </summary>
        public int TextPosition { get { return textPosition; } set { textPosition = value; } }
        public int UnitsStart { get { return unitsStart; } set { unitsStart = value; } }
        public byte[] Heap { get { return heap; } }
        public const int IndexGroup1 = 4;
        public const int IndexGroup2 = 4;
        public const int IndexGroup3 = 4;
        public static readonly int IndexGroup4;
        public static readonly int IndexCount;
        public static readonly int UnitSize;
        public const int FixedUnitSize = 12;
        /// <summary>
        /// Maps a size-class index to its unit count; Initialize fills it.
        /// </summary>
        private readonly int[] indexToUnits = new int[IndexCount];
        /// <summary>
        /// Inverse lookup indexed by a unit count minus a table offset, giving the smallest class
        /// whose units are not less than that count.
        /// </summary>
        private readonly int[] unitsToIndex = new int[NumberTable.Get(60)];
        /// <summary>
        /// One head node per size class; a head whose next is zero means the list is empty.
        /// </summary>
        private readonly MemoryNode[] freeList = new MemoryNode[IndexCount];
        private int allocatedSize;
        private int glueCount;
        private int heapStart;
        private int loUnit;
        private int hiUnit;
        private int textPosition;
        private int unitsStart;
        private int heapEnd;
        private int fakeUnitsStart;
        private byte[] heap;
        private int freeListPosition;
        /// <summary>
        /// Offset of the scratch area past the free-list heads, used as the ring sentinel in
        /// GlueFreeBlocks.
        /// </summary>
        private int tempBlockPosition;
        /// <summary>
        /// Shared views reused on every call, so these methods are not reentrant.
        /// </summary>
        private MemoryNode tempNode;
        private MemoryBlock tempBlock1;
        private MemoryBlock tempBlock2;
        private MemoryBlock tempBlock3;
        public UnitAllocator()
        {
            Clean();
        }
        public void Clean()
        {
            allocatedSize = NumberTable.Get(0);
        }
        /// <summary>
        /// Pushes the block at pointer onto the front of the list for index, linking through the
        /// shared tempNode view over the heap.
        /// </summary>
        private void InsertNode(int pointer, int index)
        {
            MemoryNode node = tempNode;
            node.Address = pointer;
            node.SetNext(freeList[index].GetNext());
            freeList[index].SetNext(node);
        }
        public void IncrementTextPosition()
        {
            textPosition += NumberTable.Get(2);
        }
        /// <summary>
        /// Pops the first block of a list; callers check that GetNext is nonzero first, because an
        /// empty list has no node to unlink.
        /// </summary>
        private int RemoveNode(int index)
        {
            MemoryNode node = default(MemoryNode);
            int pointer = freeList[index].GetNext();
            node = tempNode;
            node.Address = pointer;
            freeList[index].SetNext(node.GetNext());
            return pointer;
        }
        private int UnitsToBytes(int units)
        {
            return UnitSize * units;
        }
        private int BlockPointer(int basePointer, int units)
        {
            return basePointer + UnitsToBytes(units);
        }
        /// <summary>
        /// Keeps the first indexToUnits[newIndex] units at pointer and returns the tail to the free
        /// lists.
        /// </summary>
        private void SplitBlock(int pointer, int oldIndex, int newIndex)
        {
            int index;
            int unitDifference = indexToUnits[oldIndex] - indexToUnits[newIndex];
            int position = pointer + UnitsToBytes(indexToUnits[newIndex]);
            // When the leftover count is not itself a class size, a piece of the next lower class
            // is freed first and the rest is freed as its own class.
            if (indexToUnits[index = unitsToIndex[unitDifference - NumberTable.Get(2)]] != unitDifference)
            {
                InsertNode(position, index = index - NumberTable.Get(2));
                position += UnitsToBytes(index = indexToUnits[index]);
                unitDifference -= index;
            }
            InsertNode(position, unitsToIndex[unitDifference - NumberTable.Get(2)]);
        }
        /// <summary>
        /// Does nothing unless a heap exists; it drops the array and every view over it.
        /// </summary>
        public void Stop()
        {
            int previousSize = allocatedSize;
            if (previousSize != 0)
            {
                allocatedSize = NumberTable.Get(0);
                heap = null;
                heapStart = NumberTable.Get(2);
                tempNode = null;
                tempBlock2 = null;
                tempBlock1 = null;
                tempBlock3 = null;
            }
        }
        public int GetAllocatedMemory()
        {
            return allocatedSize;
        }
        /// <summary>
        /// Sizes and creates the heap: the units area rounded to whole units, then room for every
        /// free-list head, then a scratch block at tempBlockPosition.
        /// </summary>
        public bool Start(int size)
        {
            int allocSize = default(int), realSize = default(int), index = default(int), position = default(int);
            // Asking again for the current size keeps the existing heap and its contents.
            if (allocatedSize == size)
            {
                return NumberTable.Get(2) != 0;
            }
            Stop();
            allocSize = size / NumberTable.Get(72) * UnitSize + UnitSize;
            realSize = NumberTable.Get(2) + allocSize + NumberTable.Get(1) * IndexCount;
            tempBlockPosition = realSize;
            realSize += NumberTable.Get(72);
            heap = new byte[realSize];
            heapStart = NumberTable.Get(2);
            heapEnd = heapStart + allocSize - UnitSize;
            allocatedSize = size;
            freeListPosition = heapStart + allocSize;
            position = freeListPosition;
            index = NumberTable.Get(0);
            // Each head node sits at its own slot after the units area, so the head addresses
            // never overlap unit blocks.
            for (; index < freeList.Length; position += NumberTable.Get(1))
            {
                freeList[index] = new MemoryNode(heap);
                freeList[index].Address = position;
                index += NumberTable.Get(2);
            }
            tempNode = new MemoryNode(heap);
            tempBlock2 = new MemoryBlock(heap);
            tempBlock3 = new MemoryBlock(heap);
            tempBlock1 = new MemoryBlock(heap);
            return NumberTable.Get(2) != 0;
        }
        /// <summary>
        /// Empties every free list into one doubly linked ring, merges blocks that touch in memory,
        /// then hands the merged blocks back to the lists.
        /// </summary>
        private void GlueFreeBlocks()
        {
            int index;
            int units;
            MemoryBlock block = default(MemoryBlock), next = default(MemoryBlock);
            MemoryBlock sentinel = tempBlock1;
            sentinel.Address = tempBlockPosition;
            block = tempBlock2;
            next = tempBlock3;
            // Marks the byte at loUnit so the stamp test in the merge loop does not match the
            // unused gap starting there.
            if (loUnit != hiUnit)
            {
                heap[loUnit] = (byte)NumberTable.Get(0);
            }
            sentinel.SetPrev(sentinel);
            sentinel.SetNext(sentinel);
            // Each block gets the free stamp and its class size, which the merge loop reads from
            // the block that follows it.
            for (index = NumberTable.Get(0); index < IndexCount; index += NumberTable.Get(2))
            {
                while (freeList[index].GetNext() != 0)
                {
                    block.Address = RemoveNode(index);
                    block.InsertAt(sentinel);
                    block.Stamp = NumberTable.Get(1181);
                    block.SetUnits(indexToUnits[index]);
                }
            }
            block.Address = sentinel.GetNext();
            while (block.Address != sentinel.Address)
            {
                next.Address = BlockPointer(block.Address, block.GetUnits());
                // Merging stops at a block without the stamp or when the combined size would reach
                // the limit.
                while (next.Stamp == NumberTable.Get(1181) && block.GetUnits() + next.GetUnits() < NumberTable.Get(1180))
                {
                    next.Remove();
                    block.SetUnits(block.GetUnits() + next.GetUnits());
                    next.Address = BlockPointer(block.Address, block.GetUnits());
                }
                block.Address = block.GetNext();
            }
            // Each pass takes the ring's first block, since Remove unlinks it and the sentinel's
            // next then moves on.
            block.Address = sentinel.GetNext();
            while (block.Address != sentinel.Address)
            {
                block.Remove();
                // Cuts maximum-class chunks off the front until what is left fits one class
                // lookup.
                for (units = block.GetUnits(); units > NumberTable.Get(60); units -= NumberTable.Get(60))
                {
                    InsertNode(block.Address, IndexCount - NumberTable.Get(2));
                    block.Address = BlockPointer(block.Address, NumberTable.Get(60));
                }
                if (indexToUnits[index = unitsToIndex[units - NumberTable.Get(2)]] != units)
                {
                    int lowerUnits = indexToUnits[index = index - NumberTable.Get(2)];
                    int remainder = units - lowerUnits;
                    InsertNode(BlockPointer(block.Address, units - remainder), remainder - NumberTable.Get(2));
                }
                InsertNode(block.Address, index);
                block.Address = sentinel.GetNext();
            }
        }
        /// <summary>
        /// Slow path once the list for index is empty and the gap is too small.
        /// </summary>
        private int AllocUnitsRare(int index)
        {
            int bytes = default(int);
            // A merge runs only when glueCount is zero, and the counter is then reset so the next
            // merges wait for later failures.
            if (glueCount == 0)
            {
                glueCount = NumberTable.Get(27);
                GlueFreeBlocks();
                if (freeList[index].GetNext() != 0)
                {
                    return RemoveNode(index);
                }
            }
            int current = index;
            do
            {
                // Reaching IndexCount means no larger class has a free block.
                if ((current = current + NumberTable.Get(2)) == IndexCount)
                {
                    glueCount -= NumberTable.Get(2);
                    bytes = NumberTable.Get(72) * indexToUnits[index];
                    // fakeUnitsStart measures the text limit in the scale of the size passed to
                    // Start, while unitsStart is the matching real offset scaled by UnitSize; both
                    // move down together, and a zero return means the allocation failed.
                    if (fakeUnitsStart - textPosition > bytes)
                    {
                        fakeUnitsStart -= bytes;
                        current = UnitsToBytes(indexToUnits[index]);
                        unitsStart -= current;
                        return unitsStart;
                    }
                    return NumberTable.Get(0);
                }
            }
            while (freeList[current].GetNext() == 0);
            // Takes a block from the first larger non-empty class and frees the unused tail.
            int pointer = RemoveNode(current);
            SplitBlock(pointer, current, index);
            return pointer;
        }
        /// <summary>
        /// Rounds the request up to a class, then tries that class's free list, then the gap from
        /// loUnit upward.
        /// </summary>
        public int AllocUnits(int units)
        {
            int index = unitsToIndex[units - NumberTable.Get(2)];
            if (freeList[index].GetNext() != 0)
            {
                return RemoveNode(index);
            }
            int pointer = loUnit;
            loUnit += UnitsToBytes(indexToUnits[index]);
            if (loUnit <= hiUnit)
            {
                return pointer;
            }
            // The bump overshot hiUnit, so loUnit is restored before the slow path.
            loUnit -= UnitsToBytes(indexToUnits[index]);
            return AllocUnitsRare(index);
        }
        /// <summary>
        /// Gets a one-class block, taking it from the top of the gap so that it does not compete
        /// with AllocUnits at loUnit.
        /// </summary>
        public int AllocContext()
        {
            if (hiUnit != loUnit)
            {
                return hiUnit -= UnitSize;
            }
            if (freeList[NumberTable.Get(0)].GetNext() != 0)
            {
                return RemoveNode(NumberTable.Get(0));
            }
            return AllocUnitsRare(NumberTable.Get(0));
        }
        /// <summary>
        /// A shrink within one class keeps the pointer and data; otherwise the data moves into a
        /// free block of the new class, or the old block is split in place.
        /// </summary>
        public int ShrinkUnits(int oldPointer, int oldUnits, int newUnits)
        {
            int oldIndex, newIndex;
            oldIndex = unitsToIndex[oldUnits - NumberTable.Get(2)];
            newIndex = unitsToIndex[newUnits - NumberTable.Get(2)];
            if (oldIndex == newIndex)
            {
                return oldPointer;
            }
            if (freeList[newIndex].GetNext() != 0)
            {
                int pointer = RemoveNode(newIndex);
                // Only newUnits units are copied, so data beyond the new size is lost.
                Array.Copy(heap, oldPointer, heap, pointer, UnitsToBytes(newUnits));
                InsertNode(oldPointer, oldIndex);
                return pointer;
            }
            SplitBlock(oldPointer, oldIndex, newIndex);
            return oldPointer;
        }
        /// <summary>
        /// The units count must match the size the block was allocated with, or the block lands in
        /// the wrong class list.
        /// </summary>
        public void FreeUnits(int pointer, int units)
        {
            InsertNode(pointer, unitsToIndex[units - NumberTable.Get(2)]);
        }
        public void DecrementTextPosition(int count)
        {
            TextPosition = TextPosition - count;
        }
        /// <summary>
        /// Resets the heap layout for a new run without reallocating; all free lists are cleared
        /// and every prior pointer becomes invalid.
        /// </summary>
        public void Initialize()
        {
            int index = default(int);
            int units = default(int);
            int size2;
            int realSize2;
            int size1;
            int realSize1;
            int start;
            ArrayUtil.Fill<byte>(heap, freeListPosition, freeListPosition + FreeListSize(), (byte)NumberTable.Get(0));
            textPosition = heapStart;
            // Splits allocatedSize into size1 for text and size2 for units; the units part is
            // rescaled to UnitSize bytes per unit when converted to offsets.
            size2 = NumberTable.Get(72) * (allocatedSize / NumberTable.Get(7) / NumberTable.Get(72) * NumberTable.Get(34));
            realSize2 = size2 / NumberTable.Get(72) * UnitSize;
            size1 = allocatedSize - size2;
            realSize1 = size1 / NumberTable.Get(72) * UnitSize + size1 % NumberTable.Get(72);
            hiUnit = heapStart + allocatedSize;
            unitsStart = start = heapStart + realSize1;
            // The gap starts empty at the text boundary and spans realSize2 bytes, with loUnit
            // growing up and hiUnit shrinking down.
            loUnit = start;
            fakeUnitsStart = heapStart + size1;
            hiUnit = loUnit + realSize2;
            index = NumberTable.Get(0);
            units = NumberTable.Get(2);
            // The class sizes rise in four groups, each with a larger step than the one before.
            while (index < NumberTable.Get(1))
            {
                indexToUnits[index] = units & NumberTable.Get(27);
                index += NumberTable.Get(2);
                units += NumberTable.Get(2);
            }
            units += NumberTable.Get(2);
            while (index < NumberTable.Get(7))
            {
                indexToUnits[index] = units & NumberTable.Get(27);
                index += NumberTable.Get(2);
                units += NumberTable.Get(4);
            }
            units += NumberTable.Get(2);
            while (index < NumberTable.Get(72))
            {
                indexToUnits[index] = units & NumberTable.Get(27);
                index += NumberTable.Get(2);
                units += NumberTable.Get(5);
            }
            units += NumberTable.Get(2);
            while (index < NumberTable.Get(72) + IndexGroup4)
            {
                indexToUnits[index] = units & NumberTable.Get(27);
                index += NumberTable.Get(2);
                units += NumberTable.Get(1);
            }
            glueCount = NumberTable.Get(0);
            units = NumberTable.Get(0);
            index = NumberTable.Get(0);
            // Walks every unit count and advances the class index whenever the current class is
            // too small, giving the smallest fitting class for each count.
            while (units < NumberTable.Get(60))
            {
                index += indexToUnits[index] < units + NumberTable.Get(2) ? NumberTable.Get(2) : NumberTable.Get(0);
                unitsToIndex[units] = index & NumberTable.Get(27);
                units += NumberTable.Get(2);
            }
        }
        private int FreeListSize()
        {
            return freeList.Length * NumberTable.Get(1);
        }
        /// <summary>
        /// Builds a diagnostic summary of the allocator's counters and positions.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(TextTable.Get(633696));
            builder.Append(TextTable.Get(633622));
            builder.Append(allocatedSize);
            builder.Append(TextTable.Get(633603));
            builder.Append(glueCount);
            builder.Append(TextTable.Get(633649));
            builder.Append(heapStart);
            builder.Append(TextTable.Get(633639));
            builder.Append(loUnit);
            builder.Append(TextTable.Get(633642));
            builder.Append(hiUnit);
            builder.Append(TextTable.Get(633053));
            builder.Append(textPosition);
            builder.Append(TextTable.Get(633031));
            builder.Append(unitsStart);
            builder.Append(TextTable.Get(633078));
            return builder.ToString();
        }
    }
}

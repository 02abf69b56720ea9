/*
 * Runs a heap of unit-sized blocks inside one byte array and hands out byte offsets instead of
 * objects, with blocks grouped into size classes that each have a free list. visfxg creates the
 * buffer and must run before any allocation, and visfxe drops it. visfxh, visfxi and visfxj
 * allocate, and visfxl returns a block. A request first tries its class's free list, then bumps
 * lowPointer toward lowLimit, then falls back to AllocateSlow. AllocateSlow may compact, split a
 * larger free block or carve space from the high end. The free-list heads and the scratch views
 * are all built over the same buffer and are addressed by offset.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    sealed partial class esyvfn
    {
        public const int mphyts = 4;
        public const int mphytt = 4;
        public const int mphytu = 4;
        public static readonly int mphytv;
        /// <summary>
        /// Set in the static constructor: mphytw sizes every per-class array below, and mphytx is
        /// the size of one unit in bytes.
        /// </summary>
        public static readonly int mphytw;
        public static readonly int mphytx;
        public const int mphyty = 12;
        int capacity;
        /// <summary>
        /// Counts the slow allocations left before AllocateSlow compacts again. It starts at zero,
        /// so the first slow allocation compacts.
        /// </summary>
        int compactCountdown;
        int heapStart;
        /// <summary>
        /// Marks the upward bump region: visfxh cuts blocks from lowPointer toward lowLimit, and
        /// visfxi takes single units from the lowLimit end.
        /// </summary>
        int lowPointer;
        int lowLimit;
        int reservedLow;
        /// <summary>
        /// Moves downward each time AllocateSlow carves a block from the high end.
        /// </summary>
        int highPointer;
        int heapEnd;
        /// <summary>
        /// AllocateSlow stops carving once reservedHigh minus reservedLow no longer exceeds the
        /// reserve a request needs; visfxd and visfxm move reservedLow.
        /// </summary>
        int reservedHigh;
        byte[] buffer;
        int listHeadsOffset;
        int sentinelOffset;
        /// <summary>
        /// Scratch views that PopFreeBlock and Compact reuse on every call; they are shared state,
        /// so those methods must not overlap.
        /// </summary>
        esyvfj linkSlot;
        esyvfi sentinel;
        esyvfi cursor;
        esyvfi neighbour;
        /// <summary>
        /// classUnits gives the unit count of each class, and unitsToClass maps a unit count, less
        /// a fixed offset, to the class that holds it.
        /// </summary>
        readonly int[] classUnits = new int[mphytw];
        readonly int[] unitsToClass = new int[esyylg.vnctql(60)];
        readonly esyvfj[] freeLists = new esyvfj[mphytw];

        public int hsidqv
        {
            get { return reservedHigh; }
            set { reservedHigh = value; }
        }

        public int hsidqw
        {
            get { return heapEnd; }
        }

        public int hsidqx
        {
            get { return reservedLow; }
            set { reservedLow = value; }
        }

        public int hsidqy
        {
            get { return highPointer; }
            set { highPointer = value; }
        }

        public byte[] hsidqz
        {
            get { return buffer; }
        }

        /// <summary>
        /// Only the capacity is set here; visfxg must be called before any allocation.
        /// </summary>
        public esyvfn()
        {
            visfxc();
        }

        public void visfxc()
        {
            capacity = esyylg.vnctql(0);
        }

        public void visfxd()
        {
            reservedLow += esyylg.vnctql(2);
        }

        int PopFreeBlock(int sizeClass)
        {
            // Takes the head's first block and points linkSlot at it to read that block's
            // successor, which becomes the new head. Every caller first checks that the list is
            // not empty.
            int block = freeLists[sizeClass].vnpfpq();
            esyvfj link = linkSlot;
            link.jykups = block;
            freeLists[sizeClass].vnpfps(link.vnpfpq());
            return block;
        }

        int UnitsToBytes(int units)
        {
            return mphytx * units;
        }

        int Advance(int offset, int units)
        {
            return offset + UnitsToBytes(units);
        }

        void SplitBlock(int block, int fromClass, int toClass)
        {
            // Frees whatever is left after the first classUnits[toClass] units of a fromClass
            // block. When the remainder is not exactly a class size, a piece of the next lower
            // class goes first and the rest is freed as its own class.
            int remaining = classUnits[fromClass] - classUnits[toClass];
            int tail = block + UnitsToBytes(classUnits[toClass]);
            int sizeClass = unitsToClass[remaining - esyylg.vnctql(2)];
            if (classUnits[sizeClass] != remaining)
            {
                int lowerClass = sizeClass - esyylg.vnctql(2);
                visfwu(tail, lowerClass);
                int lowerUnits = classUnits[lowerClass];
                tail += UnitsToBytes(lowerUnits);
                remaining -= lowerUnits;
            }

            visfwu(tail, unitsToClass[remaining - esyylg.vnctql(2)]);
        }

        public void visfxe()
        {
            // Does nothing when no buffer was ever sized; otherwise it drops the buffer and the
            // views so that a later visfxg starts fresh.
            if (capacity == 0)
            {
                return;
            }

            capacity = esyylg.vnctql(0);
            cursor = null;
            sentinel = null;
            heapStart = esyylg.vnctql(2);
            buffer = null;
            linkSlot = null;
            neighbour = null;
        }

        public int visfxf()
        {
            return capacity;
        }

        public bool visfxg(int size)
        {
            // Asking for the current capacity again keeps the existing buffer untouched.
            if (capacity == size)
            {
                return esyylg.vnctql(2) != 0;
            }

            visfxe();
            capacity = size;
            // The buffer layout is the heap first, then one head slot per class starting at
            // listHeadsOffset, then the sentinel node's space at sentinelOffset.
            int heapBytes = size / esyylg.vnctql(72) * mphytx + mphytx;
            heapStart = esyylg.vnctql(2);
            heapEnd = heapStart + heapBytes - mphytx;
            listHeadsOffset = heapStart + heapBytes;
            int length = esyylg.vnctql(2) + heapBytes + esyylg.vnctql(1) * mphytw;
            sentinelOffset = length;
            length += esyylg.vnctql(72);
            buffer = new byte[length];

            int headOffset = listHeadsOffset;
            // Binds each free-list head to its own slot, with the slots laid out one after another
            // in class order.
            for (int index = esyylg.vnctql(0); index < freeLists.Length; index += esyylg.vnctql(2), headOffset += esyylg.vnctql(1))
            {
                freeLists[index] = new esyvfj(buffer);
                freeLists[index].jykups = headOffset;
            }

            linkSlot = new esyvfj(buffer);
            sentinel = new esyvfi(buffer);
            cursor = new esyvfi(buffer);
            neighbour = new esyvfi(buffer);
            return esyylg.vnctql(2) != 0;
        }

        void Compact()
        {
            // Works in three passes over a ring headed by the sentinel. The first tags and links
            // every free block, the second merges adjacent tagged blocks, and the third gives each
            // merged run back to the free lists.
            esyvfi head = sentinel;
            esyvfi block = cursor;
            esyvfi next = neighbour;
            head.jykups = sentinelOffset;
            if (lowPointer != lowLimit)
            {
                // The merge pass reads the tag of whatever follows a block, so this byte decides
                // how the unused gap at lowPointer is read.
                buffer[lowPointer] = (byte)esyylg.vnctql(0);
            }

            head.eryndk(head);
            head.eryndf(head);

            int sizeClass = esyylg.vnctql(0);
            // sizeClass advances only when its list is empty, so every list is drained onto the
            // ring.
            while (sizeClass < mphytw)
            {
                if (freeLists[sizeClass].vnpfpq() != 0)
                {
                    block.jykups = PopFreeBlock(sizeClass);
                    block.eryndc(head);
                    block.uowump = esyylg.vnctql(1182);
                    block.eryndi(classUnits[sizeClass]);
                }
                else
                {
                    sizeClass += esyylg.vnctql(2);
                }
            }

            block.jykups = head.erynde();
            while (block.jykups != head.jykups)
            {
                next.jykups = Advance(block.jykups, block.eryndh());
                // Absorbs following tagged blocks while their combined unit count stays under a
                // limit, unlinking each absorbed block from the ring.
                while (next.uowump == esyylg.vnctql(1182) && block.eryndh() + next.eryndh() < esyylg.vnctql(1181))
                {
                    next.eryndd();
                    block.eryndi(block.eryndh() + next.eryndh());
                    next.jykups = Advance(block.jykups, block.eryndh());
                }

                block.jykups = block.erynde();
            }

            block.jykups = head.erynde();
            // This loop always takes head.erynde(), so it ends only because eryndd takes each
            // block off the ring.
            while (block.jykups != head.jykups)
            {
                block.eryndd();
                int units = block.eryndh();
                // Runs longer than the largest class are cut into largest-class pieces before the
                // tail is placed.
                while (units > esyylg.vnctql(60))
                {
                    visfwu(block.jykups, mphytw - esyylg.vnctql(2));
                    units -= esyylg.vnctql(60);
                    block.jykups = Advance(block.jykups, esyylg.vnctql(60));
                }

                sizeClass = unitsToClass[units - esyylg.vnctql(2)];
                // A tail that falls between two class sizes is freed as the lower class plus a
                // leftover piece.
                if (classUnits[sizeClass] != units)
                {
                    sizeClass -= esyylg.vnctql(2);
                    int rest = units - classUnits[sizeClass];
                    visfwu(Advance(block.jykups, units - rest), rest - esyylg.vnctql(2));
                }

                visfwu(block.jykups, sizeClass);
                block.jykups = head.erynde();
            }
        }

        int AllocateSlow(int sizeClass)
        {
            // Compacts only when the countdown reaches zero, then retries the requested class
            // before trying anything else.
            if (compactCountdown == 0)
            {
                compactCountdown = esyylg.vnctql(27);
                Compact();
                if (freeLists[sizeClass].vnpfpq() != 0)
                {
                    return PopFreeBlock(sizeClass);
                }
            }

            // Otherwise it borrows from the nearest larger class that has a free block and frees
            // the surplus through SplitBlock.
            int largerClass = sizeClass;
            while ((largerClass += esyylg.vnctql(2)) != mphytw)
            {
                if (freeLists[largerClass].vnpfpq() != 0)
                {
                    int block = PopFreeBlock(largerClass);
                    SplitBlock(block, largerClass, sizeClass);
                    return block;
                }
            }

            compactCountdown -= esyylg.vnctql(2);
            int bytes = UnitsToBytes(classUnits[sizeClass]);
            int reserve = esyylg.vnctql(72) * classUnits[sizeClass];
            // Fails without moving either high marker when the reserved gap cannot cover the
            // request.
            if (reservedHigh - reservedLow <= reserve)
            {
                return esyylg.vnctql(0);
            }

            reservedHigh -= reserve;
            highPointer -= bytes;
            return highPointer;
        }

        public int visfxh(int units)
        {
            // Tries, in order, the class's free list, the low bump region and then the slow path.
            int sizeClass = unitsToClass[units - esyylg.vnctql(2)];
            if (freeLists[sizeClass].vnpfpq() != 0)
            {
                return PopFreeBlock(sizeClass);
            }

            int block = lowPointer;
            lowPointer += UnitsToBytes(classUnits[sizeClass]);
            if (lowPointer <= lowLimit)
            {
                return block;
            }

            // Undoes the bump so that a failed attempt leaves lowPointer where it was.
            lowPointer -= UnitsToBytes(classUnits[sizeClass]);
            return AllocateSlow(sizeClass);
        }

        public int visfxi()
        {
            // While the low region has room, takes one unit by lowering lowLimit and returns the
            // new lowLimit; otherwise it falls back to the first class.
            if (lowLimit != lowPointer)
            {
                return lowLimit -= mphytx;
            }

            if (freeLists[esyylg.vnctql(0)].vnpfpq() != 0)
            {
                return PopFreeBlock(esyylg.vnctql(0));
            }

            return AllocateSlow(esyylg.vnctql(0));
        }

        public int visfxj(int block, int units)
        {
            // When the current count and the larger count given to visfxh map to the same class,
            // the block already has room and is returned unchanged.
            int oldClass = unitsToClass[units - esyylg.vnctql(2)];
            int newClass = unitsToClass[units - esyylg.vnctql(2) + esyylg.vnctql(2)];
            if (oldClass == newClass)
            {
                return block;
            }

            int moved = visfxh(units + esyylg.vnctql(2));
            // On success the contents are copied and the old block is freed. A zero result leaves
            // the old block in place, and that zero is returned to the caller.
            if (moved != 0)
            {
                System.Array.Copy(buffer, block, buffer, moved, UnitsToBytes(units));
                visfwu(block, oldClass);
            }

            return moved;
        }

        public void visfxl(int block, int units)
        {
            // The class is recomputed from units, so the count passed here must map to the same
            // class the block was allocated with.
            visfwu(block, unitsToClass[units - esyylg.vnctql(2)]);
        }

        public void visfxm(int amount)
        {
            hsidqx = hsidqx - amount;
        }

        int ListHeadsSize()
        {
            return freeLists.Length * esyylg.vnctql(1);
        }

        public override string ToString()
        {
            // Lists capacity, the countdown, heapStart and the low and high markers between the
            // label strings.
            var builder = new StringBuilder();
            builder.Append(esyylf.vnctqi(633003));
            builder.Append(esyylf.vnctqi(632921));
            builder.Append(capacity);
            builder.Append(esyylf.vnctqi(632950));
            builder.Append(compactCountdown);
            builder.Append(esyylf.vnctqi(632932));
            builder.Append(heapStart);
            builder.Append(esyylf.vnctqi(632938));
            builder.Append(lowPointer);
            builder.Append(esyylf.vnctqi(632861));
            builder.Append(lowLimit);
            builder.Append(esyylf.vnctqi(632832));
            builder.Append(reservedLow);
            builder.Append(esyylf.vnctqi(632842));
            builder.Append(highPointer);
            builder.Append(esyylf.vnctqi(632889));
            return builder.ToString();
        }

        static esyvfn()
        {
            // The static constructor runs before any instance exists, so the instance arrays sized
            // by mphytw see the computed value.
            mphytv = esyylg.vnctql(83);
            mphytw = esyylg.vnctql(72) + mphytv;
            // A unit is never smaller than esyvff.euffxq bytes.
            mphytx = System.Math.Max(esyvff.euffxq, esyylg.vnctql(72));
        }
    }
}

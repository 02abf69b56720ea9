/*
 * Manages one byte array as a memory pool and hands out integer offsets into it for blocks
 * measured in fixed-size units, rounded up to size classes through _classSizes and _sizeToClass.
 * suvdui creates the buffer and one free-list head per class, and suvdun returns blocks to
 * per-class lists linked through the buffer itself. An allocation tries its class's free list
 * first, then the bump region between _bumpPointer and _bumpLimit, then AllocateSlow, which may
 * merge adjacent free blocks, split a larger free block, or carve downward from _topPointer
 * against a budget. suvdui must run before any allocation, because it creates the views the other
 * methods move around; suvdug drops them again.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class ywnjhv
    {
        public const int brttih = 4;
        public const int brttii = 4;
        public const int brttij = 4;
        public static readonly int brttik = ywnjqh.llstbb(1);
        /// <summary>
        /// Number of size classes, used as the length of _classSizes and _freeLists and as the
        /// bound when searching for a larger class.
        /// </summary>
        public static readonly int brttil = ywnjqh.llstbb(41);
        /// <summary>
        /// Bytes per unit; UnitsToBytes multiplies by it, and suvduk lowers _bumpLimit by this much
        /// per call.
        /// </summary>
        public static readonly int brttim = ywnjqh.llstbb(4);
        public const int brttin = 12;
        private int _capacity;
        /// <summary>
        /// Counts slow allocations that fell through to the top pointer; when AllocateSlow finds it
        /// at zero, it resets it and runs Coalesce.
        /// </summary>
        private int _coalesceCountdown;
        private int _baseOffset;
        /// <summary>
        /// Bump region: suvduj moves _bumpPointer up and suvduk moves _bumpLimit down; the region
        /// is empty when they meet.
        /// </summary>
        private int _bumpPointer;
        private int _bumpLimit;
        private int _used;
        /// <summary>
        /// Grows downward in AllocateSlow once no free list or bump space can serve a request.
        /// </summary>
        private int _topPointer;
        private int _regionEnd;
        /// <summary>
        /// Remaining allowance, compared with _used before each top-pointer allocation and reduced
        /// by its cost.
        /// </summary>
        private int _budget;
        private byte[] _buffer;
        private int _headsOffset;
        /// <summary>
        /// Sentinel node position, placed after the free-list heads, which Coalesce uses to anchor
        /// a temporary circular list of free blocks.
        /// </summary>
        private int _sentinelOffset;
        /// <summary>
        /// Shared scratch view that PushFree and PopFree reposition on every call instead of
        /// allocating a new view.
        /// </summary>
        private ywnjhr _cursor;
        private ywnjhq _sentinel;
        private ywnjhq _block;
        private ywnjhq _neighbor;
        public int lhkauk { get { return this._budget; } set { this._budget = value; } }
        public int lhkaul { get { return this._regionEnd; } }
        public int lhkaum { get { return this._used; } set { this._used = value; } }
        public int lhkaun { get { return this._topPointer; } set { this._topPointer = value; } }
        public byte[] lhkauo { get { return this._buffer; } }

        private readonly int[] _classSizes = new int[brttil];

        private readonly int[] _sizeToClass = new int[ywnjqh.llstbb(41)];

        private readonly ywnjhr[] _freeLists = new ywnjhr[brttil];

        public ywnjhv()
        {
            this.suvdue();
        }

        public void suvdue()
        {
            _capacity = ywnjqh.llstbb(0);
        }

        /// <summary>
        /// Writes the list's current first link into the freed block and then points the head at
        /// that block, so each list is last-in first-out.
        /// </summary>
        private void PushFree(int position, int sizeClass)
        {
            var cursor = _cursor;

            cursor.txyvpn = position;
            cursor.bsolrf(_freeLists[sizeClass].bsolrd());
            _freeLists[sizeClass].bsolre(cursor);
        }

        public void suvduf()
        {
            this._used += ywnjqh.llstbb(1);
        }

        /// <summary>
        /// Unlinks and returns the first block of the list; callers check the head's link first,
        /// since this does not test for an empty list.
        /// </summary>
        private int PopFree(int sizeClass)
        {
            int position = _freeLists[sizeClass].bsolrd();
            var cursor = _cursor;
            cursor.txyvpn = position;
            _freeLists[sizeClass].bsolrf(cursor.bsolrd());
            return position;
        }

        private int UnitsToBytes(int units)
        {
            return brttim * units;
        }

        private int Advance(int position, int units)
        {
            return position + this.UnitsToBytes(units);
        }

        /// <summary>
        /// Frees the tail of a larger block after its front has been given out as smallClass. When
        /// the remaining units match no class exactly, _sizeToClass has rounded up, so the class
        /// below is freed as one piece and the rest goes to its own class. With hypothetical
        /// classes of 4 and 6 units and 5 units remaining, a 4-unit piece is pushed, then the last
        /// unit.
        /// </summary>
        private void SplitRemainder(int position, int largeClass, int smallClass)
        {
            int remaining = _classSizes[largeClass] - _classSizes[smallClass];
            int restPosition = position + UnitsToBytes(_classSizes[smallClass]);

            int sizeClass = _sizeToClass[remaining - ywnjqh.llstbb(1)];
            if (_classSizes[sizeClass] != remaining)
            {
                sizeClass = sizeClass - ywnjqh.llstbb(1);
                PushFree(restPosition, sizeClass);
                int pieceSize = _classSizes[sizeClass];
                restPosition += UnitsToBytes(pieceSize);
                remaining -= pieceSize;
            }

            PushFree(restPosition, _sizeToClass[remaining - ywnjqh.llstbb(1)]);
        }

        public void suvdug()
        {
            // Returns early when _capacity already holds the reset value, so repeated releases do
            // nothing.
            if (_capacity == ywnjqh.llstbb(0))
            {
                return;
            }

            _capacity = ywnjqh.llstbb(0);
            _sentinel = null;
            _baseOffset = ywnjqh.llstbb(1);
            _cursor = null;
            _buffer = null;
            _block = null;
            _neighbor = null;
        }

        public int suvduh() { return _capacity; }

        /// <summary>
        /// Reuses the current buffer untouched when the size is unchanged; otherwise it releases
        /// everything and rebuilds. Both paths return the same result.
        /// </summary>
        public bool suvdui(int size)
        {
            if (_capacity == size)
            {
                return ywnjqh.llstbb(1) != 0;
            }

            suvdug();

            _capacity = size;
            // Payload is derived from size and is always a multiple of brttim, so unit arithmetic
            // stays aligned.
            int payload = size / ywnjqh.llstbb(73) * brttim + brttim;
            _baseOffset = ywnjqh.llstbb(1);
            _headsOffset = _baseOffset + payload;
            _regionEnd = _baseOffset + payload - brttim;

            // Buffer layout: a leading area, the payload, then each free-list head at a fixed
            // stride, then the sentinel with extra space after it.
            int length = ywnjqh.llstbb(1) + payload + ywnjqh.llstbb(2) * brttil;
            _sentinelOffset = length;
            length += ywnjqh.llstbb(73);
            _buffer = new byte[length];

            int headPosition = _headsOffset;
            // Each head is a view at its own slot, stepping by the same stride HeadsLength uses.
            for (int index = ywnjqh.llstbb(0); index < _freeLists.Length; index += ywnjqh.llstbb(1))
            {
                _freeLists[index] = new ywnjhr(_buffer);
                _freeLists[index].txyvpn = headPosition;
                headPosition += ywnjqh.llstbb(2);
            }

            _cursor = new ywnjhr(_buffer);
            _block = new ywnjhq(_buffer);
            _neighbor = new ywnjhq(_buffer);
            _sentinel = new ywnjhq(_buffer);

            return ywnjqh.llstbb(1) != 0;
        }

        private void Coalesce()
        {
            var sentinel = _sentinel;
            var neighbor = _neighbor;
            sentinel.txyvpn = _sentinelOffset;
            var block = _block;

            if (_bumpPointer != _bumpLimit)
            {
                _buffer[_bumpPointer] = (byte)ywnjqh.llstbb(0);
            }

            // Links the sentinel to itself, making an empty circular list.
            sentinel.ayfhqp(sentinel);
            sentinel.ayfhqk(sentinel);

            int sizeClass = ywnjqh.llstbb(0);
            // Drains every free list into the sentinel list and marks each block and its unit
            // count; sizeClass advances only once the current list is empty.
            while (sizeClass < brttil)
            {
                if (_freeLists[sizeClass].bsolrd() != 0)
                {
                    block.txyvpn = PopFree(sizeClass);
                    block.phjowo = ywnjqh.llstbb(277);
                    block.ayfhqh(sentinel);
                    block.ayfhqn(_classSizes[sizeClass]);
                }
                else
                {
                    sizeClass += ywnjqh.llstbb(1);
                }
            }

            block.txyvpn = sentinel.ayfhqj();
            // For each block, absorbs every directly following block that carries the free marker,
            // as long as the combined size stays under the limit; ayfhqi unlinks the absorbed
            // neighbor.
            while (block.txyvpn != sentinel.txyvpn)
            {
                neighbor.txyvpn = Advance(block.txyvpn, block.ayfhqm());
                while (neighbor.phjowo == ywnjqh.llstbb(277) && block.ayfhqm() + neighbor.ayfhqm() < ywnjqh.llstbb(276))
                {
                    neighbor.ayfhqi();
                    block.ayfhqn(block.ayfhqm() + neighbor.ayfhqm());
                    neighbor.txyvpn = Advance(block.txyvpn, block.ayfhqm());
                }
                block.txyvpn = block.ayfhqj();
            }

            block.txyvpn = sentinel.ayfhqj();
            // Unlinks each merged block and returns it to the free lists, first as full pieces of
            // the last class, then as one exact-class piece plus one smaller piece. Reading the
            // list head again is needed because the current block has just been unlinked.
            while (block.txyvpn != sentinel.txyvpn)
            {
                block.ayfhqi();
                int units = block.ayfhqm();
                while (units > ywnjqh.llstbb(41))
                {
                    PushFree(block.txyvpn, brttil - ywnjqh.llstbb(1));
                    units -= ywnjqh.llstbb(41);
                    block.txyvpn = Advance(block.txyvpn, ywnjqh.llstbb(41));
                }

                if (_classSizes[sizeClass = _sizeToClass[units - ywnjqh.llstbb(1)]] != units)
                {
                    int rest = units - _classSizes[sizeClass = sizeClass - ywnjqh.llstbb(1)];
                    PushFree(Advance(block.txyvpn, units - rest), rest - ywnjqh.llstbb(1));
                }

                PushFree(block.txyvpn, sizeClass);
                block.txyvpn = sentinel.ayfhqj();
            }
        }

        private int AllocateSlow(int sizeClass)
        {
            // Coalescing only runs when the countdown reaches zero, which limits how often the
            // full drain and merge is done.
            if (_coalesceCountdown == 0)
            {
                this._coalesceCountdown = ywnjqh.llstbb(28);
                Coalesce();
                if (_freeLists[sizeClass].bsolrd() != 0)
                {
                    return PopFree(sizeClass);
                }
            }

            int largerClass = sizeClass;
            while (true)
            {
                // No larger class has a free block, so the request is carved from below
                // _topPointer at a cost scaled from the class size; it fails with the llstbb(0)
                // value when the remaining allowance is at most that cost.
                if ((largerClass = largerClass + ywnjqh.llstbb(1)) == brttil)
                {
                    _coalesceCountdown -= ywnjqh.llstbb(1);
                    int bytes = UnitsToBytes(_classSizes[sizeClass]);
                    int cost = ywnjqh.llstbb(73) * _classSizes[sizeClass];
                    if (_budget - _used <= cost)
                    {
                        return ywnjqh.llstbb(0);
                    }
                    _budget -= cost;
                    _topPointer -= bytes;
                    return _topPointer;
                }

                // Splits the first larger free block found, keeping its front and freeing the
                // remainder.
                if (_freeLists[largerClass].bsolrd() != 0)
                {
                    int position = PopFree(largerClass);
                    SplitRemainder(position, largerClass, sizeClass);
                    return position;
                }
            }
        }

        /// <summary>
        /// Rounds units up to a class and then tries the free list, then the bump region, undoing
        /// the bump when it passes _bumpLimit before falling back to AllocateSlow.
        /// </summary>
        public int suvduj(int units)
        {
            int sizeClass = _sizeToClass[units - ywnjqh.llstbb(1)];

            if (_freeLists[sizeClass].bsolrd() != 0)
            {
                return PopFree(sizeClass);
            }

            int position = _bumpPointer;
            _bumpPointer += UnitsToBytes(_classSizes[sizeClass]);
            if (_bumpPointer <= _bumpLimit)
            {
                return position;
            }

            _bumpPointer -= UnitsToBytes(_classSizes[sizeClass]);
            return AllocateSlow(sizeClass);
        }

        /// <summary>
        /// Gets one block of the smallest class, taken from the top of the bump region while it is
        /// non-empty, else from that class's list or AllocateSlow.
        /// </summary>
        public int suvduk()
        {
            if (_bumpLimit != _bumpPointer)
            {
                return _bumpLimit -= brttim;
            }

            if (_freeLists[ywnjqh.llstbb(0)].bsolrd() != 0)
            {
                return PopFree(ywnjqh.llstbb(0));
            }
            return AllocateSlow(ywnjqh.llstbb(0));
        }

        /// <summary>
        /// Resizing within the same class keeps the block in place. Otherwise it moves to a free
        /// block of the new class, copying newUnits worth of bytes and freeing the old block. With
        /// no such block, the old block is split in place, which needs oldClass to be the larger
        /// one.
        /// </summary>
        public int suvdum(int position, int oldUnits, int newUnits)
        {
            int oldClass = _sizeToClass[oldUnits - ywnjqh.llstbb(1)];
            int newClass = _sizeToClass[newUnits - ywnjqh.llstbb(1)];

            if (oldClass == newClass)
            {
                return position;
            }

            if (_freeLists[newClass].bsolrd() != 0)
            {
                int newPosition = PopFree(newClass);
                Array.Copy(_buffer, position, _buffer, newPosition, UnitsToBytes(newUnits));
                PushFree(position, oldClass);
                return newPosition;
            }

            SplitRemainder(position, oldClass, newClass);
            return position;
        }

        public void suvdun(int position, int units)
        {
            PushFree(position, _sizeToClass[units - ywnjqh.llstbb(1)]);
        }

        /// <summary>
        /// Lowers the count that suvduf raises; both change the _used value checked against
        /// _budget.
        /// </summary>
        public void suvduo(int amount)
        {
            lhkaum = lhkaum - amount;
        }

        private int HeadsLength()
        {
            return _freeLists.Length * ywnjqh.llstbb(2);
        }

        /// <summary>
        /// Text dump of the position and counter fields for diagnostics.
        /// </summary>
        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(ywnjqk.llstbl("", 60161));
            builder.Append(ywnjqk.llstbl("", 62546));
            builder.Append(_capacity);
            builder.Append(ywnjqk.llstbl("", 59604));
            builder.Append(_coalesceCountdown);
            builder.Append(ywnjqk.llstbl("", 61657));
            builder.Append(_baseOffset);
            builder.Append(ywnjqk.llstbl("", 60691));
            builder.Append(_bumpPointer);
            builder.Append(ywnjqk.llstbl("", 58013));
            builder.Append(_bumpLimit);
            builder.Append(ywnjqk.llstbl("", 60913));
            builder.Append(_used);
            builder.Append(ywnjqk.llstbl("", 57637));
            builder.Append(_topPointer);
            builder.Append(ywnjqk.llstbl("", 62966));
            return builder.ToString();
        }
    }
}

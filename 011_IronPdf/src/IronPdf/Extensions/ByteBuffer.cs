/*
 * Growable byte array that hands out space by offset. Reserve advances a logical length, enlarges
 * the backing array when needed, and returns where the reserved region starts, so the caller then
 * writes into that region through the indexer or through Buffer. Length counts the reserved bytes,
 * while Capacity is the size of the current array.
 */
namespace IronPdf.Extensions
{
    internal sealed class ByteBuffer
    {
        private byte[] buffer;

        private readonly int growthSize;

        private int length;

        public ByteBuffer() : this(DefaultGrowthSize)
        {
        }

        /// <summary>
        /// A growthSize not greater than ywnjqh.llstbb(0) falls back to DefaultGrowthSize, and the
        /// first array is allocated at that size.
        /// </summary>
        public ByteBuffer(int growthSize)
        {
            if (growthSize > ywnjqh.llstbb(0))
            {
                this.growthSize = growthSize;
            } else
            {
                this.growthSize = DefaultGrowthSize;
            }

            buffer = new byte[this.growthSize];
            length = ywnjqh.llstbb(0);
            return;
        }

        public ByteBuffer(byte[] data)
        {
            growthSize = DefaultGrowthSize;
            // The passed array itself becomes the storage, so writes show up in the caller's array
            // until Reserve replaces it.
            buffer = data;
            length = ywnjqh.llstbb(0);
        }

        public ByteBuffer(byte[] data, int growthSize)
        {
            if (growthSize > ywnjqh.llstbb(0))
            {
                this.growthSize = growthSize;
            } else
            {
                this.growthSize = DefaultGrowthSize;
            }

            buffer = data;
            length = ywnjqh.llstbb(0);
            return;
        }

        /// <summary>
        /// Only the array bounds are checked here, not Length, so bytes past Length can be read and
        /// written.
        /// </summary>
        public byte this[int index]
        {
            get
            {
                return buffer[index];
            }

            set
            {
                buffer[index] = value;
            }
        }

        public int Reserve(int count)
        {
            int oldSize = length;
            int arraySize = buffer.Length;
            // Using >= rather than > means a grown array is always longer than the new length. For
            // example, with growthSize 10, capacity 10, length 8 and Reserve(5): 13 >= 10, so the
            // new size is Max(20, 14) = 20, 8 is returned and Length becomes 13.
            if (length + count >= arraySize)
            {
                byte[] newArray = new byte[System.Math.Max(arraySize + growthSize, length + count + 1)];
                System.Array.Copy(buffer, ywnjqh.llstbb(0), newArray, ywnjqh.llstbb(0), arraySize);
                buffer = newArray;
            }

            length += count;
            return oldSize;
        }

        /// <summary>
        /// Returns the live array rather than a copy, and the reference goes stale once Reserve
        /// allocates a new array.
        /// </summary>
        public byte[] Buffer
        {
            get
            {
                return buffer;
            }
        }

        public int Capacity
        {
            get
            {
                return buffer.Length;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        private static readonly int DefaultGrowthSize = ywnjqh.llstbb(150);
    }
}

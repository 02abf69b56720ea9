/*
 * Growable char array using the same Reserve scheme, with Clear, Clone and TrimExcess added. The
 * array-taking constructors count every element of the given array as already used, so existing
 * content can be wrapped and then extended.
 */
namespace IronPdf.Extensions
{
    internal sealed class CharBuffer : System.ICloneable
    {
        private char[] buffer;

        private readonly int growthSize;

        private int length;

        public CharBuffer() : this(DefaultGrowthSize)
        {
        }

        /// <summary>
        /// A growthSize not greater than ywnjqh.llstbb(0) falls back to DefaultGrowthSize.
        /// </summary>
        public CharBuffer(int growthSize)
        {
            if (growthSize > ywnjqh.llstbb(0))
            {
                this.growthSize = growthSize;
            } else
            {
                this.growthSize = DefaultGrowthSize;
            }

            buffer = new char[this.growthSize];
            length = ywnjqh.llstbb(0);
            return;
        }

        public CharBuffer(char[] data)
        {
            growthSize = DefaultGrowthSize;
            // Takes the caller's array as storage and its full size as content, and a null array
            // throws a NullReferenceException at data.Length.
            buffer = data;
            length = data.Length;
        }

        public CharBuffer(char[] data, int growthSize)
        {
            if (growthSize > ywnjqh.llstbb(0))
            {
                this.growthSize = growthSize;
            } else
            {
                this.growthSize = DefaultGrowthSize;
            }

            buffer = data;
            length = data.Length;
            return;
        }

        public char this[int index]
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
            // Growth copies the whole old array, not just Length chars, so content past Length
            // survives. Barring overflow, Length is below Capacity after every Reserve, in both
            // branches.
            if (length + count >= arraySize)
            {
                char[] newArray = new char[System.Math.Max(arraySize + growthSize, length + count + 1)];
                System.Array.Copy(buffer, ywnjqh.llstbb(0), newArray, ywnjqh.llstbb(0), arraySize);
                buffer = newArray;
            }

            length += count;
            return oldSize;
        }

        /// <summary>
        /// Only the length is reset, while the contents and capacity stay, so later Reserve calls
        /// reuse the same array without allocating.
        /// </summary>
        public void Clear()
        {
            length = ywnjqh.llstbb(0);
        }

        /// <summary>
        /// The chars are copied into a new array, so the clone shares no storage. The initializer
        /// then replaces the length that the constructor set from the array size.
        /// </summary>
        public object Clone()
        {
            return new CharBuffer((char[])buffer.Clone(), growthSize)
            {
                length = length
            };
        }

        /// <summary>
        /// Shrinks the array to exactly Length. Because Length then equals Capacity, the next
        /// Reserve with a non-negative count always reallocates.
        /// </summary>
        public void TrimExcess()
        {
            char[] newchars = null;
            if (length < buffer.Length)
            {
                newchars = new char[length];
                System.Array.Copy(buffer, ywnjqh.llstbb(0), newchars, ywnjqh.llstbb(0), length);
                buffer = newchars;
            }
        }

        /// <summary>
        /// Returns the live array, and the reference goes stale after Reserve or TrimExcess swaps
        /// the array.
        /// </summary>
        public char[] Buffer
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

using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Growable stack of bits.
    /// </summary>
    sealed class BitStack
    {
        /// <summary>
        /// Full words pushed aside by Push, in order, with the oldest at index 0.
        /// </summary>
        uint[] saved;
        int savedCount;
        /// <summary>
        /// Bits are stored above a leading 1 sentinel, with the top bit in bit 0. A value of 1
        /// means the word holds no bits.
        /// </summary>
        uint current;
        /// <summary>
        /// Creates an empty stack.
        /// </summary>
        public BitStack()
        {
            current = 1;
        }
        /// <summary>
        /// Push bit
        /// </summary>
        /// <param name="bit">
        /// <paramref name="bit">
        /// bool:
        /// Bit value
        /// </paramref>
        /// </param>
        public void Push(bool bit)
        {
            // Bit 3 set means the word already holds the sentinel plus three bits. It is saved
            // before a fourth bit is shifted in.
            if ((current & 8) != 0)
            {
                SpillCurrent();
            }
            current = current << 1 |
                     (
                      (bit) ?
                                 (uint)1       :
                                 (uint)0
                      );
        }
        /// <summary>
        /// Pops the top bit.
        /// </summary>
        /// <returns>
        /// <para>
        /// <description>
        /// The popped bit.
        /// </description>
        /// </para>
        /// </returns>
        public bool Pop()
        {
            bool truth = (uint)(current & 1) > 0u;

            current >>= 1;
            // After the last bit of this word is popped, the previously saved word becomes the top
            // again. If none is saved, current stays at the empty value 1.
            if (current == 1)
            {
                RestorePrevious();
            }
            return truth;
        }
        /// <summary>
        /// Returns the top bit without removing it.
        /// </summary>
        /// <returns>
        /// <para>
        /// <description>
        /// The top bit.
        /// </description>
        /// </para>
        /// </returns>
        public bool Peek()
        {
            return (uint)(current & 1) > 0u;
        }

        void SpillCurrent()
        {
            if (saved == null)
            {
                // Allocated lazily, so stacks that never spill need no array.
                saved = new uint[35];
            }
            // The stored word keeps its sentinel, so RestorePrevious brings back both its bits and
            // its depth.
            saved[savedCount++] = current;
            current = 1;

            var size = saved.Length;
            var new_arr = new uint[2 * size];
            Array.Copy(saved, 0, new_arr, 0, size);
            // The doubled copy replaces the array only once it is full, so the next save always
            // has room.
            if (savedCount >= size)
            {
                saved = new_arr;
            }
        }
        void RestorePrevious()
        {
            if (savedCount > 0)
            {
                current = saved[--savedCount];
            }
        }
    }
}

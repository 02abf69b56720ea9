using System;
using System.Text;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Decoder that maps each byte to the character with the same code
    /// </summary>
    internal class Latin1Decoder : Decoder
    {
        /// <summary>
        /// Every byte becomes exactly one char, so the count equals the byte count, including zero.
        /// </summary>
        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return count;
        }

        /// <summary>
        ///     Converts an array of bytes into an array of characters.
        /// </summary>
        /// <param name="bytes">A byte array which is to be converted.</param>
        /// <param name="byteIndex">The index of the first byte to decode.</param>
        /// <param name="byteCount">The number of bytes to decode.</param>
        /// <param name="chars">A character array to contain the output from this method.</param>
        /// <param name="charIndex">The index where decoding should begin.</param>
        /// <returns>Number of characters written to the output character array.</returns>
        public override int GetChars(byte[] bytes, int byteIndex, int byteCount,
            char[] chars, int charIndex)
        {
            // No bounds checks here; the caller must size chars to hold byteCount entries from
            // charIndex.
            for (var byteEnd = byteIndex + byteCount; byteIndex < byteEnd;)
            {
                // Bytes 0x00 to 0xFF map to chars U+0000 to U+00FF of the same value.
                chars[charIndex++] = (char) bytes[byteIndex++];
            }

            // One char per byte, so chars written equals bytes consumed.
            return byteCount;
        }

        /// <summary>
        ///     Converts an array of bytes into an array of characters.
        /// </summary>
        /// <param name="bytes">A byte array which is to be converted.</param>
        /// <param name="byteIndex">The index of the first byte to decode.</param>
        /// <param name="byteCount">The number of bytes to decode.</param>
        /// <param name="chars">A character array to contain the output from this method.</param>
        /// <param name="charIndex">The index where decoding should begin.</param>
        /// <param name="charCount">The maximum number of characters to write.</param>
        /// <param name="flush">True if this is the last conversion; false otherwise.</param>
        /// <param name="bytesUsed">The number of bytes actually used in the conversion.</param>
        /// <param name="charsUsed">The number of chars actually used in the conversion.</param>
        /// <param name="completed">Whether the conversion successfully completed all bytes.</param>
        public override void Convert(byte[] bytes, int byteIndex, int byteCount,
            char[] chars, int charIndex, Int32 charCount, bool flush,
            out int bytesUsed, out int charsUsed, out bool completed)
        {
            // Output space limits the work: with 10 bytes and room for 4 chars, only 4 bytes are
            // converted and completed is false.
            if (charCount < byteCount)
            {
                byteCount = charCount;
                completed = false;
            }
            else
            {
                completed = true;
            }

            // The end is computed after byteCount may have been cut down to charCount.
            var byteEnd = byteIndex + byteCount;

            while (byteIndex < byteEnd)
                chars[charIndex++] = (char) bytes[byteIndex++];

            // Both counts are equal because the mapping is one to one; flush has no effect since
            // no state is carried between calls.
            charsUsed = byteCount;
            bytesUsed = byteCount;
        }
    }
}

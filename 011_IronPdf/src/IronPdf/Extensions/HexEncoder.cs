using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

#pragma warning disable CS1591

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts byte arrays to hexadecimal text.
    /// </summary>
    static partial class HexEncoder
    {
        const string HexDigits = "0123456789ABCDEF";
        const int ChunkThreshold = 128;

        ///
        // <<summary>
        // <<para>
        // <<description>
        // Converts an array of bytes to hex-string representation
        // </description>
        // </para>
        // </summary>
        // <<param name="bytes">
        // <<paramref name="bytes">
        // byte[]:
        // Input bytes array
        // </paramref>
        // </param>
        // <<param name="start">
        // <<paramref name="start">
        // int:
        // Offset at which to start reading bytes
        // </paramref>
        // </param>
        // <<param name="length">
        // <<paramref name="length">
        // int:
        // Number of bytes to take from input array for conversion
        // </paramref>
        // </param>
        // <<param name="writer">
        // <<paramref name="writer">
        // writer:
        // Output writer
        // </paramref>
        // </param>
        ///
        internal static void WriteHex(byte[] bytes, int start, int length, fveddr writer)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }

            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start");
            }

            if (length < 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            // Written as a subtraction so that start plus length cannot overflow int. Since start
            // is non-negative, start is also at most bytes.Length.
            if ((length > bytes.Length - start))
            {
                throw new ArgumentOutOfRangeException("length");
            }
            // The buffer holds at most 32768 chars. Small inputs get exactly 2 chars per byte, so
            // 10 bytes need only a 20-char buffer.
            var array = new char[length * 2 < 1024 * 32 ? length * 2 : 1024 * 32];
            var end = start + length;
            // Works in blocks of up to 512 bytes, each giving 1024 chars, which always fits the
            // buffer when length is at least 512. Zero length writes nothing.
            while (start < end)
            {
                int count = length < 512 ? length : 512;
                var number_of_chars = EncodeChars(bytes, start, count, array);
                // Only the prefix filled by this block is written. Buffer contents past
                // number_of_chars are left over from earlier blocks.
                writer.ygdyts(array, 0, number_of_chars);
                start += count;
                length -= count;
            }
        }

        ///
        // <<summary>
        // <<para>
        // <<description>
        // Converts an array of bytes to hex-string representation
        // </description>
        // </para>
        // </summary>
        // <<param name="bytes">
        // <<paramref name="bytes">
        // byte[]:
        // Input bytes array
        // </paramref>
        // </param>
        // <<param name="start">
        // <<paramref name="start">
        // int:
        // 0-based offset at which to start reading bytes
        // </paramref>
        // </param>
        // <<param name="length">
        // <<paramref name="length">
        // int:
        // Maximum number of bytes to take from input array for conversion
        // </paramref>
        // </param>
        ///
        // <<returns>
        // <<para>
        // <<description>
        // <<see cref="xmlonly">
        // <<![CDATA[<String>]]>
        // </see>
        // hexadecimal representation of input array
        // </description>
        // </para>
        // </returns>
        internal static string ToHexString(byte[] bytes, int start, int length)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            if (start < 0)
            {
                throw new ArgumentOutOfRangeException("start");
            }
            if (length < 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            if (length > bytes.Length - start)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            // Two chars per byte. For example, bytes 0x0A 0xFF become the four chars "0AFF".
            var chars = new char[2 * length];
            var count = EncodeChars(bytes, start, length, chars);
            return new string(chars, 0, count);
        }

        /// <summary>
        /// Writes the high nibble, then the low nibble, of each byte as uppercase hex. It stops
        /// early when output is full, so the result may be shorter than 2 * count. Returns the
        /// number of chars written.
        /// </summary>
        private static int EncodeChars(byte[] bytes, int start, int count, char[] output)
        {
            var offset = 0;
            var start_index = 0;
            var length = output.Length;
            var i = 0;

            while (i < count)
            {
                var offset1 = bytes[start++];
                if (offset == length)
                {
                    break;
                }

                // Shifting right by four selects 0 to 15, so the index is always inside HexDigits.
                output[offset++] = HexDigits[offset1 >> 4];
                if (offset == length)
                {
                    break;
                }

                output[offset++] = HexDigits[offset1 & 15];
                i++;
            }

            return offset - start_index;
        }

        internal static Task WriteHexAsync(byte[] bytes, int start, int length, fveddr writer)
        {
            // Argument checks are not repeated here, so invalid arguments surface through the
            // state machine rather than in this method's own body.
            uncuvd stateMachine = default(uncuvd);
            stateMachine.djgycb = bytes;
            stateMachine.djgycc = start;
            stateMachine.djgycd = length;
            stateMachine.djgycf = writer;
            stateMachine.djgyca = AsyncTaskMethodBuilder.Create();
            // -1 marks the machine as not yet started before Start runs it.
            stateMachine.djgybz = -1;

            AsyncTaskMethodBuilder builder2 = stateMachine.djgyca;
            builder2.Start(ref stateMachine);
            return stateMachine.djgyca.Task;
        }
    }
}

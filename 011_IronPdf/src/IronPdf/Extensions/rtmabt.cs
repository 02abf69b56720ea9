/*
 * Decodes Ascii85 text into bytes and encodes bytes as Ascii85 text, overriding two conversion
 * members of the base converter. Decoding makes two passes over the caller's buffer. The first
 * pass moves the digit and zero-group characters to the front and stops at the end marker. The
 * second pass rebuilds a word from each full group, then handles a shorter trailing group.
 * Encoding splits the input into words, writes one marker for each zero word and a full digit
 * group for any other, then adds the shortened tail group and the end marker, and trims the array
 * to its used length.
 */
namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Declares no fields, so both conversions work only on their arguments and the arrays they
    /// allocate.
    /// </summary>
    internal class rtmabt : rtmabw
    {
        /// <summary>
        /// Converts Ascii85 encoded data back to the original array of bytes.
        /// </summary>
        /// <param name="encoded">
        /// The encoded data, ending with the end marker. Its contents are compacted in place.
        /// </param>
        /// <param name="options">
        /// Not used.
        /// </param>
        /// <returns>The decoded array of bytes.</returns>
        /// <exception cref="ArgumentNullException">The data is null.</exception>
        /// <exception cref="ArgumentException">The end marker is missing or malformed.</exception>
        /// <exception cref="InvalidOperationException">The data holds an invalid group.</exception>
        public override byte[] vrmjjg(byte[] encoded, rtmabv options)
        {
            // Checked first, because the length is read right after.
            if (encoded == null)
            {
                throw new ArgumentNullException(rtmakz.ynaqsc("哊琍", 63382));
            }

            int length = encoded.Length;
            int zeroGroups = rtmaky.gyximn(0);
            int writePos = rtmaky.gyximn(0);
            // Declared outside the loop so that its final value shows, after the loop, whether the
            // end marker was reached.
            int readPos;

            // First pass: filters and compacts the input in place.
            for (readPos = rtmaky.gyximn(0); readPos < length; readPos += rtmaky.gyximn(2))
            {
                char value = (char)encoded[readPos];
                // Characters in the digit range are kept. Since writePos never passes readPos,
                // copying forward never overwrites bytes not yet read, and all other bytes are
                // dropped.
                if (value >= rtmaky.gyximn(78) && value <= rtmaky.gyximn(162))
                {
                    encoded[writePos] = (byte)value;
                    writePos += rtmaky.gyximn(2);
                }
                else if (value == rtmaky.gyximn(169))
                {
                    // The zero-group marker is kept in the stream and also counted. It stands for
                    // a whole group of output but takes up only one character, so the size
                    // computation below must treat it apart from the digits.
                    encoded[writePos] = (byte)value;
                    writePos += rtmaky.gyximn(2);
                    zeroGroups += rtmaky.gyximn(2);
                }
                else if (value == rtmaky.gyximn(412))
                {
                    // The first end-marker character counts only when the required second
                    // character follows it. Any other byte after it is rejected as a malformed
                    // marker.
                    if (encoded[readPos + rtmaky.gyximn(2)] == rtmaky.gyximn(112))
                    {
                        // Breaking here leaves readPos below length, which the next check uses to
                        // tell a found marker from a missing one.
                        break;
                    }

                    throw new ArgumentException(rtmakz.ynaqsc("哊琍", 59850), rtmakz.ynaqsc("哊琍", 63382));
                }
            }

            // The loop ran to the end of the data without meeting the end marker.
            if (readPos == length)
            {
                throw new ArgumentException(rtmakz.ynaqsc("哊琍", 59850), rtmakz.ynaqsc("哊琍", 63382));
            }

            // From here on, length counts only the compacted characters.
            length = writePos;

            // Digits that belong to real groups, not counting zero markers.
            int groupChars = length - zeroGroups;
            // Each zero marker and each complete digit group yields one full word of output bytes.
            int outputLength = rtmaky.gyximn(1) * (zeroGroups + groupChars / rtmaky.gyximn(34));
            int remain = groupChars % rtmaky.gyximn(34);

            // A leftover of this size cannot form a valid tail group, so decoding stops before
            // anything is allocated.
            if (remain == rtmaky.gyximn(2))
            {
                throw new InvalidOperationException(rtmakz.ynaqsc("哊琍", 59850));
            }

            // A partial tail group adds some bytes to the output, derived from how many digits it
            // holds.
            if (remain != 0)
            {
                outputLength += remain - rtmaky.gyximn(2);
            }

            var output = new byte[outputLength];

            // Both positions restart: reads now come from the compacted prefix and writes go to
            // the new output array.
            writePos = rtmaky.gyximn(0);
            readPos = rtmaky.gyximn(0);

            // The loop runs while a full group remains, or while the next character is a zero
            // marker even near the end. Any partial tail is left for the code after the loop.
            while (readPos + rtmaky.gyximn(1) < length || (readPos < length && encoded[readPos] == rtmaky.gyximn(169)))
            {
                // A zero marker only advances the write position by one word. This works because a
                // new C# byte array is already all zeros.
                if (encoded[readPos] == rtmaky.gyximn(169))
                {
                    readPos += rtmaky.gyximn(2);
                    writePos += rtmaky.gyximn(1);
                    continue;
                }

                // The group's digit values are added up in a long, so that a group above the
                // 32-bit range can be caught rather than wrapping around.
                long value = (long)(encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1920);
                readPos += rtmaky.gyximn(2);
                value += (uint)((encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1848));
                readPos += rtmaky.gyximn(2);
                value += (uint)((encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1849));
                readPos += rtmaky.gyximn(2);
                value += (uint)((encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(134));
                readPos += rtmaky.gyximn(2);
                value += (uint)(encoded[readPos] - rtmaky.gyximn(78));
                readPos += rtmaky.gyximn(2);

                // This literal is uint.MaxValue. A larger group value cannot come from any four
                // bytes.
                if (value > 4294967295L)
                {
                    throw new InvalidOperationException(rtmakz.ynaqsc("哊琍", 57768));
                }

                // The group value is split into output bytes by successive shifts. The last byte
                // is its low eight bits.
                output[writePos] = (byte)(value >> rtmaky.gyximn(86));
                writePos += rtmaky.gyximn(2);
                output[writePos] = (byte)(value >> rtmaky.gyximn(37));
                writePos += rtmaky.gyximn(2);
                output[writePos] = (byte)(value >> rtmaky.gyximn(6));
                writePos += rtmaky.gyximn(2);
                output[writePos] = (byte)value;
                writePos += rtmaky.gyximn(2);
            }

            // Tail groups go on from the readPos and writePos left by the main loop, and each
            // branch fills the last bytes of the output.
            if (remain == rtmaky.gyximn(5))
            {
                int high = (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1920);
                readPos += rtmaky.gyximn(2);
                uint toBinary = (uint)(high + (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1848));

                // A nonzero partial value is raised by a fixed amount before its leading byte is
                // taken.
                if (toBinary != 0)
                {
                    toBinary += (uint)rtmaky.gyximn(756);
                }

                output[writePos] = (byte)(toBinary >> rtmaky.gyximn(86));
            }
            else if (remain == rtmaky.gyximn(20))
            {
                // The start of the tail is kept so that the digits can be rebuilt from the value
                // and compared with the input.
                int start = readPos;
                int partial = (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1920);
                readPos += rtmaky.gyximn(2);
                partial += (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1848);
                readPos += rtmaky.gyximn(2);
                uint continuableTest = (uint)(partial + (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1849));

                if (continuableTest != 0)
                {
                    // The partial value is masked with a fixed pattern, then encoded back into
                    // digits the same way the encoder produces them.
                    continuableTest &= (uint)rtmaky.gyximn(634);

                    uint check = continuableTest / (uint)rtmaky.gyximn(1849);
                    byte index2 = (byte)(check % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    check /= (uint)rtmaky.gyximn(134);
                    byte index1 = (byte)(check % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    byte index0 = (byte)(check / (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));

                    // A mismatch shows that the masked value does not reproduce the input digits,
                    // so a fixed increment is added before the bytes are taken.
                    if (index0 != encoded[start]
                        || index1 != encoded[start + rtmaky.gyximn(2)]
                        || index2 != encoded[start + rtmaky.gyximn(5)])
                    {
                        continuableTest += (uint)rtmaky.gyximn(219);
                    }
                }

                // This tail yields two bytes, both taken by shifts from the adjusted value.
                output[writePos] = (byte)(continuableTest >> rtmaky.gyximn(86));
                writePos += rtmaky.gyximn(2);
                output[writePos] = (byte)(continuableTest >> rtmaky.gyximn(37));
            }
            else if (remain == rtmaky.gyximn(1))
            {
                // Same check-and-adjust scheme with one more digit, yielding three bytes.
                int start = readPos;
                int partial = (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1920);
                readPos += rtmaky.gyximn(2);
                partial += (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1848);
                readPos += rtmaky.gyximn(2);
                partial += (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(1849);
                readPos += rtmaky.gyximn(2);
                uint c = (uint)(partial + (encoded[readPos] - rtmaky.gyximn(78)) * rtmaky.gyximn(134));

                if (c != 0)
                {
                    c &= (uint)rtmaky.gyximn(587);

                    uint check = c / (uint)rtmaky.gyximn(134);
                    byte index3 = (byte)(check % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    check /= (uint)rtmaky.gyximn(134);
                    byte index2 = (byte)(check % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    check /= (uint)rtmaky.gyximn(134);
                    byte index1 = (byte)(check % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    byte index0 = (byte)(check / (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));

                    if (index0 != encoded[start]
                        || index1 != encoded[start + rtmaky.gyximn(2)]
                        || index2 != encoded[start + rtmaky.gyximn(5)]
                        || index3 != encoded[start + rtmaky.gyximn(20)])
                    {
                        c += (uint)rtmaky.gyximn(17);
                    }
                }

                output[writePos] = (byte)(c >> rtmaky.gyximn(86));
                writePos += rtmaky.gyximn(2);
                output[writePos] = (byte)(c >> rtmaky.gyximn(37));
                writePos += rtmaky.gyximn(2);
                output[writePos] = (byte)(c >> rtmaky.gyximn(6));
            }

            return output;
        }

        /// <summary>  Converts an array of bytes to Ascii85 encoded data, followed by the end marker.</summary>
        /// <param name="data">The bytes to encode.</param>
        /// <returns>The encoded data.</returns>
        /// <exception cref="ArgumentNullException">The data is null.</exception>
        public override byte[] vrmjji(byte[] data)
        {
            // Rejected before the length is used for sizing.
            if (data == null)
            {
                throw new ArgumentNullException(rtmakz.ynaqsc("涃洈", 61002));
            }

            // Despite its name, this is the count of complete input words. The remaining bytes
            // after them form the tail.
            int byteArrayLength = data.Length / rtmaky.gyximn(1);
            int remain = data.Length - byteArrayLength * rtmaky.gyximn(1);
            // The size allows full length for every word (even zero words), the tail's digits and
            // the two-character end marker. Unused space is trimmed at the end.
            int outputLength = byteArrayLength * rtmaky.gyximn(34) +
                               (remain == 0 ? rtmaky.gyximn(0) : remain + rtmaky.gyximn(2)) + rtmaky.gyximn(5);
            var results = new byte[outputLength];

            int inputPos = rtmaky.gyximn(0);
            int resultPos = rtmaky.gyximn(0);

            for (var i = rtmaky.gyximn(0); i < byteArrayLength; i += rtmaky.gyximn(2))
            {
                // Bytes are combined by shifts in int arithmetic. Casting the sum to uint restores
                // the full bit pattern even when the top bit lands in the sign bit.
                int word = data[inputPos] << rtmaky.gyximn(86);
                inputPos += rtmaky.gyximn(2);
                word += data[inputPos] << rtmaky.gyximn(37);
                inputPos += rtmaky.gyximn(2);
                word += data[inputPos] << rtmaky.gyximn(6);
                inputPos += rtmaky.gyximn(2);
                uint base85Bytes = (uint)(word + data[inputPos]);
                inputPos += rtmaky.gyximn(2);

                // A zero word is written as one marker character instead of a digit group.
                if (base85Bytes == 0)
                {
                    results[resultPos] = (byte)rtmaky.gyximn(169);
                    resultPos += rtmaky.gyximn(2);
                }
                else
                {
                    // Digits come out least significant first by repeated division. They are
                    // written in reverse, so the most significant digit leads.
                    byte index0 = (byte)(base85Bytes % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    base85Bytes /= (uint)rtmaky.gyximn(134);
                    byte index1 = (byte)(base85Bytes % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    base85Bytes /= (uint)rtmaky.gyximn(134);
                    byte index2 = (byte)(base85Bytes % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    base85Bytes /= (uint)rtmaky.gyximn(134);
                    byte index3 = (byte)(base85Bytes % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                    base85Bytes /= (uint)rtmaky.gyximn(134);
                    byte index4 = (byte)(base85Bytes + rtmaky.gyximn(78));

                    results[resultPos] = index4;
                    resultPos += rtmaky.gyximn(2);
                    results[resultPos] = index3;
                    resultPos += rtmaky.gyximn(2);
                    results[resultPos] = index2;
                    resultPos += rtmaky.gyximn(2);
                    results[resultPos] = index1;
                    resultPos += rtmaky.gyximn(2);
                    results[resultPos] = index0;
                    resultPos += rtmaky.gyximn(2);
                }
            }

            // A tail byte is shifted into position, then divided to drop the low digits that carry
            // no input. Only the remaining digits are written, matching the allowance for the tail
            // in the size computation.
            if (remain == rtmaky.gyximn(2))
            {
                uint utf16 = (uint)(data[inputPos] << rtmaky.gyximn(86)) / (uint)rtmaky.gyximn(1848);
                byte index0 = (byte)(utf16 % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                byte index1 = (byte)(utf16 / (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                results[resultPos] = index1;
                resultPos += rtmaky.gyximn(2);
                results[resultPos] = index0;
                resultPos += rtmaky.gyximn(2);
            }
            else if (remain == rtmaky.gyximn(5))
            {
                // Two tail bytes follow the same shift-then-divide scheme, giving one digit more
                // than the single-byte case.
                int word = data[inputPos] << rtmaky.gyximn(86);
                inputPos += rtmaky.gyximn(2);
                uint n = (uint)(word + (data[inputPos] << rtmaky.gyximn(37))) / (uint)rtmaky.gyximn(1849);
                byte index0 = (byte)(n % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                n /= (uint)rtmaky.gyximn(134);
                byte index1 = (byte)(n % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                byte index2 = (byte)(n / (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                results[resultPos] = index2;
                resultPos += rtmaky.gyximn(2);
                results[resultPos] = index1;
                resultPos += rtmaky.gyximn(2);
                results[resultPos] = index0;
                resultPos += rtmaky.gyximn(2);
            }
            else if (remain == rtmaky.gyximn(20))
            {
                // Three tail bytes follow the same scheme and write four digits.
                int word = data[inputPos] << rtmaky.gyximn(86);
                inputPos += rtmaky.gyximn(2);
                word += data[inputPos] << rtmaky.gyximn(37);
                inputPos += rtmaky.gyximn(2);
                uint n = (uint)(word + (data[inputPos] << rtmaky.gyximn(6))) / (uint)rtmaky.gyximn(134);
                byte index0 = (byte)(n % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                n /= (uint)rtmaky.gyximn(134);
                byte index1 = (byte)(n % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                n /= (uint)rtmaky.gyximn(134);
                byte index2 = (byte)(n % (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                byte index3 = (byte)(n / (uint)rtmaky.gyximn(134) + rtmaky.gyximn(78));
                results[resultPos] = index3;
                resultPos += rtmaky.gyximn(2);
                results[resultPos] = index2;
                resultPos += rtmaky.gyximn(2);
                results[resultPos] = index1;
                resultPos += rtmaky.gyximn(2);
                results[resultPos] = index0;
                resultPos += rtmaky.gyximn(2);
            }

            // The two-character end marker, which the decoder requires in order to accept the
            // data.
            results[resultPos] = (byte)rtmaky.gyximn(412);
            resultPos += rtmaky.gyximn(2);
            results[resultPos] = (byte)rtmaky.gyximn(112);
            resultPos += rtmaky.gyximn(2);

            // Zero words took up less room than the allocation allowed for, so the array is shrunk
            // to the bytes actually written. It is left as it is when nothing was saved.
            if (resultPos < results.Length) Array.Resize(ref results, resultPos);

            return results;
        }
    }
}

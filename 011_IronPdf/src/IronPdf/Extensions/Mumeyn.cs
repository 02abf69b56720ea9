/*
 * Converts between bytes and a positional text encoding. ydmqwa reads the input four bytes at a
 * time as a big-endian uint. It writes each block as groupChars digits offset by firstChar, or as
 * a single zeroGroupChar when the block is zero, then encodes a short tail with fewer digits and
 * appends a two-character end mark. ydmqvz reverses this: it first compacts the accepted
 * characters in place inside the caller's array up to the end mark, then sizes the output from its
 * digit and zero-character counts before rebuilding the blocks. Both methods take every constant
 * from mumfwq.eyypbk using the same arguments.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class mumeyn : mumeyq
    {
        public override byte[] ydmqvz(
            byte[] data, mumeyp parameters)
        {
            if (data == null)
                throw new ArgumentNullException(
                    nameof(data));

            var firstChar = mumfwq.eyypbk(50);
            var lastChar = mumfwq.eyypbk(161);
            var zeroGroupChar = mumfwq.eyypbk(1159);
            var endMark = mumfwq.eyypbk(207);
            var endMarkClose = mumfwq.eyypbk(109);
            var groupBytes = mumfwq.eyypbk(2);
            var groupChars = mumfwq.eyypbk(29);
            var base4 = mumfwq.eyypbk(4314);
            var base3 = mumfwq.eyypbk(4210);
            var base2 = mumfwq.eyypbk(4211);
            var base1 = mumfwq.eyypbk(130);
            var shift24 = mumfwq.eyypbk(82);
            var shift16 = mumfwq.eyypbk(37);
            var shift8 = mumfwq.eyypbk(8);
            var two = mumfwq.eyypbk(6);
            var three = mumfwq.eyypbk(7);

            var length = data.Length;
            var zeroGroups = 0;
            var count = 0;

            int index;
            // Characters from firstChar to lastChar and zeroGroupChar are copied down to position
            // count, and any other character except endMark is skipped. Because count never passes
            // index, unread input is not overwritten, but the caller's array is changed.
            for (index = 0; index < length; ++index)
            {
                var chr = (char) data[index];
                if (chr >= firstChar && chr <= lastChar)
                {
                    data[count++] = (byte) chr;
                }
                else if (chr == zeroGroupChar)
                {
                    data[count++] = (byte) chr;
                    ++zeroGroups;
                }
                else if (chr == endMark)
                {
                    // endMark ends the data only when endMarkClose follows it directly, and a lone
                    // endMark is rejected.
                    if (index + 1 < length && data[index + 1] == endMarkClose)
                        break;
                    throw new ArgumentException(
                        "C35 is not valid base-126 encoded data.", nameof(data));
                }
            }

            // Reaching the end without the break means no end mark was found, so empty input is
            // rejected here too.
            if (index == length)
                throw new ArgumentException(
                    "C35 is not valid base-126 encoded data.", nameof(data));

            length = count;

            // Each zeroGroupChar stands for a whole block, so only the remaining characters are
            // digits.
            var plainChars = length - zeroGroups;

            // Every full digit group and every zero character yields groupBytes bytes, and a tail
            // of r digits yields r - 1 bytes. For example, a tail of 3 digits adds 2 bytes, while
            // a single leftover digit cannot carry a byte and is rejected.
            var resultLength = groupBytes * (zeroGroups + plainChars / groupChars);

            var remainder = plainChars % groupChars;
            if (remainder == 1)
                throw new InvalidOperationException(
                    "C35 is not valid base-126 encoded data.");
            if (remainder != 0)
                resultLength += remainder - 1;

            var result = new byte[resultLength];

            var output = 0;
            index = 0;
            while (index + groupBytes < length || (index < length && data[index] == zeroGroupChar))
            {
                // A zero character only moves output forward, because a new byte array already
                // holds zeros there.
                if (data[index] == zeroGroupChar)
                {
                    ++index;
                    output += groupBytes;
                    continue;
                }

                // Digits are read most significant first, and the first product is computed as
                // long so that a large leading digit cannot overflow int before the range check.
                var value = (long) (data[index++] - firstChar) * base4 +
                            (uint) ((data[index++] - firstChar) * base3) +
                            (uint) ((data[index++] - firstChar) * base2) +
                            (uint) ((data[index++] - firstChar) * base1) +
                            (uint) (data[index++] - firstChar);

                // Five digits can express more than 32 bits, so a group above the uint maximum is
                // rejected instead of being truncated.
                if (value > 4294967295L)
                    throw new InvalidOperationException(
                        "C35 is not valid base-126 encoded data because it encodes a 32-bit value with 33 bits.");

                // Bytes are written big-endian, matching how ydmqwa assembled the uint.
                result[output++] = (byte) (value >> shift24);
                result[output++] = (byte) (value >> shift16);
                result[output++] = (byte) (value >> shift8);
                result[output++] = (byte) value;
            }

            // In each tail branch the missing low-order digits count as zero, so only the top r -
            // 1 bytes of the partial value are stored.
            if (remainder == two)
            {
                var value = (uint) ((data[index++] - firstChar) * base4 +
                                    (data[index] - firstChar) * base3);
                if (value != 0)
                    value += (uint) mumfwq.eyypbk(196);
                result[output] = (byte) (value >> shift24);
            }
            else if (remainder == three)
            {
                var start = index;
                var value = (uint) ((data[index++] - firstChar) * base4 +
                                    (data[index++] - firstChar) * base3 +
                                    (data[index] - firstChar) * base2);
                if (value != 0)
                {
                    // The masked value is re-encoded into three digits as ydmqwa would, and the
                    // extra constant is added only when those digits differ from the input.
                    value &= (uint) mumfwq.eyypbk(2645);

                    var rest = value / (uint) base2;
                    var third = (byte) ((int) (rest % (uint) base1) + firstChar);
                    rest /= (uint) base1;
                    var second = (byte) ((int) (rest % (uint) base1) + firstChar);
                    var first = (byte) ((int) (rest / (uint) base1) + firstChar);

                    if (first != data[start] || second != data[start + 1] || third != data[start + two])
                        value += (uint) mumfwq.eyypbk(217);
                }

                result[output++] = (byte) (value >> shift24);
                result[output] = (byte) (value >> shift16);
            }
            else if (remainder == groupBytes)
            {
                var start = index;
                var value = (uint) ((data[index++] - firstChar) * base4 +
                                    (data[index++] - firstChar) * base3 +
                                    (data[index++] - firstChar) * base2 +
                                    (data[index] - firstChar) * base1);
                if (value != 0)
                {
                    // Same check for a four-digit tail: the masked value is re-encoded and
                    // compared digit by digit with the four input characters.
                    value &= (uint) mumfwq.eyypbk(2600);

                    var rest = value / (uint) base1;
                    var fourth = (byte) ((int) (rest % (uint) base1) + firstChar);
                    rest /= (uint) base1;
                    var third = (byte) ((int) (rest % (uint) base1) + firstChar);
                    rest /= (uint) base1;
                    var second = (byte) ((int) (rest % (uint) base1) + firstChar);
                    var first = (byte) ((int) (rest / (uint) base1) + firstChar);

                    if (first != data[start] || second != data[start + 1] ||
                        third != data[start + two] || fourth != data[start + three])
                        value += (uint) mumfwq.eyypbk(19);
                }

                result[output++] = (byte) (value >> shift24);
                result[output++] = (byte) (value >> shift16);
                result[output] = (byte) (value >> shift8);
            }

            return result;
        }

        public override byte[] ydmqwa(
            byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(
                    nameof(data));
            }

            var firstChar = mumfwq.eyypbk(50);
            var zeroGroupChar = mumfwq.eyypbk(1159);
            var endMark = mumfwq.eyypbk(207);
            var endMarkClose = mumfwq.eyypbk(109);
            var groupBytes = mumfwq.eyypbk(2);
            var groupChars = mumfwq.eyypbk(29);
            var base3 = mumfwq.eyypbk(4210);
            var base2 = mumfwq.eyypbk(4211);
            var base1 = mumfwq.eyypbk(130);
            var shift24 = mumfwq.eyypbk(82);
            var shift16 = mumfwq.eyypbk(37);
            var shift8 = mumfwq.eyypbk(8);
            var two = mumfwq.eyypbk(6);
            var three = mumfwq.eyypbk(7);

            var length = data.Length;
            // groups counts whole blocks and remainder the 0 to groupBytes - 1 leftover bytes.
            var groups = length / groupBytes;
            var remainder = length - groups * groupBytes;

            // Capacity assumes no zero blocks: groupChars per block, remainder + 1 digits for a
            // tail, and two bytes for the end mark. A zero block uses only one character, which is
            // why the array may be trimmed at the end.
            var result = new byte[groups * groupChars + (remainder == 0 ? 0 : remainder + 1) + two];

            var input = 0;
            var output = 0;

            for (var group = 0; group < groups; ++group)
            {
                // Assembles the next four bytes as a big-endian uint.
                var value = (uint) ((data[input++] << shift24) +
                                    (data[input++] << shift16) +
                                    (data[input++] << shift8) +
                                    data[input++]);

                if (value == 0)
                {
                    result[output++] = (byte) zeroGroupChar;
                    continue;
                }

                // Repeated modulo and division by base1 yield the digits least significant first,
                // and they are then stored most significant first.
                var fifth = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var fourth = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var third = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var second = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var first = (byte) ((int) value + firstChar);

                result[output++] = first;
                result[output++] = second;
                result[output++] = third;
                result[output++] = fourth;
                result[output++] = fifth;
            }

            if (remainder == 1)
            {
                // The leftover byte is shifted to the top of the uint, and dividing by base3 drops
                // the low digits, leaving two digits. Two leftover bytes leave three digits and
                // three leave four, which matches the r - 1 rule in ydmqvz.
                var value = (uint) (data[input] << shift24) / (uint) base3;
                var low = (byte) ((int) (value % (uint) base1) + firstChar);
                var high = (byte) ((int) (value / (uint) base1) + firstChar);
                result[output++] = high;
                result[output++] = low;
            }
            else if (remainder == two)
            {
                var value = (uint) ((data[input++] << shift24) +
                                    (data[input] << shift16)) / (uint) base2;
                var third = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var second = (byte) ((int) (value % (uint) base1) + firstChar);
                var first = (byte) ((int) (value / (uint) base1) + firstChar);
                result[output++] = first;
                result[output++] = second;
                result[output++] = third;
            }
            else if (remainder == three)
            {
                var value = (uint) ((data[input++] << shift24) +
                                    (data[input++] << shift16) +
                                    (data[input] << shift8)) / (uint) base1;
                var fourth = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var third = (byte) ((int) (value % (uint) base1) + firstChar);
                value /= (uint) base1;
                var second = (byte) ((int) (value % (uint) base1) + firstChar);
                var first = (byte) ((int) (value / (uint) base1) + firstChar);
                result[output++] = first;
                result[output++] = second;
                result[output++] = third;
                result[output++] = fourth;
            }

            // The end mark that ydmqvz requires is always appended, even for empty input.
            result[output++] = (byte) endMark;
            result[output++] = (byte) endMarkClose;

            // Trims the spare capacity that zero blocks left unused.
            if (output < result.Length)
                Array.Resize(ref result, output);

            return result;
        }
    }
}

/*
 * Converts byte arrays to printable characters and back. The encoder wvtcyj takes the input four
 * bytes at a time and writes each group as five digit characters, or as one marker character when
 * all four bytes are zero. It writes any trailing bytes as one more digit than there are bytes,
 * then appends a two-character end marker and trims the array. The decoder wvtcyi reverses this.
 * It first compacts the caller's array in place, so that array is changed, then rebuilds full
 * groups and decodes the partial tail. Both methods read their alphabet, radix powers, shifts and
 * markers from the same lookup keys, which keeps the two directions in agreement.
 */
namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Encodes binary data as printable text in five-character groups and decodes it back.
    /// </summary>
    internal sealed class wxfadc : wxfadf
    {
        /// <summary> Decodes printable text back into a byte array.
        /// </summary>
        public override byte[] wvtcyi(byte[] input, wxfade options)
        {
            if (input == null)
            {
                throw new ArgumentNullException(wxfbbi.ohecxb("OiQsKiYqLDotLg==", 58671));
            }

            // These values come from a shared lookup, not from literals; wvtcyj reads the same
            // keys, so both directions use the same alphabet bounds, radix powers, group sizes and
            // markers.
            int firstDigit = wxfbbf.ohecwr(50);
            int lastDigit = wxfbbf.ohecwr(169);
            int zeroGroup = wxfbbf.ohecwr(1166);
            int radix = wxfbbf.ohecwr(130);
            int radix2 = wxfbbf.ohecwr(4211);
            int radix3 = wxfbbf.ohecwr(4210);
            int radix4 = wxfbbf.ohecwr(4314);
            int shift24 = wxfbbf.ohecwr(82);
            int shift16 = wxfbbf.ohecwr(37);
            int shift8 = wxfbbf.ohecwr(8);
            int bytesPerGroup = wxfbbf.ohecwr(2);
            int charsPerGroup = wxfbbf.ohecwr(29);

            int length = input.Length;
            int zeroGroups = 0;
            int kept = 0;
            int index;

            // compact the input in place, dropping characters outside the alphabet
            for (index = 0; index < length; index++)
            {
                char c = (char)input[index];
                if (c >= firstDigit && c <= lastDigit)
                {
                    // kept never passes index, so this only overwrites bytes that have already
                    // been read.
                    input[kept++] = (byte)c;
                }
                else if (c == zeroGroup)
                {
                    input[kept++] = (byte)c;
                    // Zero-group markers are counted apart from digits because each one stands for
                    // a whole group of output bytes.
                    zeroGroups++;
                }
                else if (c == wxfbbf.ohecwr(215))
                {
                    // This pair matches the two characters wvtcyj appends at its end; the first
                    // marker character followed by anything else throws.
                    if (input[index + 1] == wxfbbf.ohecwr(109))
                    {
                        break;
                    }

                    throw new ArgumentException(wxfbbi.ohecxb("", 57720), wxfbbi.ohecxb("OiQsKiYqLDotLg==", 58671));
                }
            }

            // no end marker was found
            if (index == length)
            {
                throw new ArgumentException(wxfbbi.ohecxb("", 57720), wxfbbi.ohecxb("OiQsKiYqLDotLg==", 58671));
            }

            length = kept;
            // Only digit characters are left here; they are split into full groups and a leftover
            // tail.
            int digits = length - zeroGroups;
            int outputLength = bytesPerGroup * (zeroGroups + digits / charsPerGroup);
            int remainder = digits % charsPerGroup;
            // A single leftover digit cannot carry a whole byte, so it is rejected; two leftover
            // digits give one byte, three give two and four give three.
            if (remainder == 1)
            {
                throw new InvalidOperationException(wxfbbi.ohecxb("", 57720));
            }

            if (remainder != 0)
            {
                outputLength += remainder - 1;
            }

            // A new byte array starts zeroed, so a zero-group marker only has to move position
            // forward.
            byte[] output = new byte[outputLength];
            int position = 0;
            index = 0;
            // The loop takes a full group while more characters remain than a group has bytes, or
            // takes a lone zero-group marker; a shorter tail is left to the branches below.
            while (index + bytesPerGroup < length || (index < length && input[index] == zeroGroup))
            {
                if (input[index] == zeroGroup)
                {
                    index++;
                    position += bytesPerGroup;
                }
                else
                {
                    // The first product is widened to long because five digits can hold more than
                    // 32 bits.
                    long value = (long)(input[index++] - firstDigit) * (long)radix4;
                    value += (uint)((input[index++] - firstDigit) * radix3);
                    value += (uint)((input[index++] - firstDigit) * radix2);
                    value += (uint)((input[index++] - firstDigit) * radix);
                    value += (uint)(input[index++] - firstDigit);
                    // Five digits that add up to more than 32 bits cannot come from four bytes, so
                    // the group is rejected.
                    if (value > uint.MaxValue)
                    {
                        throw new InvalidOperationException(wxfbbi.ohecxb("", 63586));
                    }

                    // Bytes are split out in the same shift order the encoder used to combine
                    // them.
                    output[position++] = (byte)(value >> shift24);
                    output[position++] = (byte)(value >> shift16);
                    output[position++] = (byte)(value >> shift8);
                    output[position++] = (byte)value;
                }
            }

            // Leftover digits are treated as the leading digits of a group and scaled by the
            // highest radix powers, so two digits give back only the top byte.
            if (remainder == wxfbbf.ohecwr(6))
            {
                uint value = (uint)((input[index++] - firstDigit) * radix4 + (input[index] - firstDigit) * radix3);
                if (value != 0u)
                {
                    value += (uint)wxfbbf.ohecwr(204);
                }

                output[position] = (byte)(value >> shift24);
            }
            else if (remainder == wxfbbf.ohecwr(7))
            {
                int start = index;
                uint value = (uint)((input[index++] - firstDigit) * radix4
                                    + (input[index++] - firstDigit) * radix3
                                    + (input[index] - firstDigit) * radix2);
                if (value != 0u)
                {
                    // The masked value is re-encoded below and checked against the input digits;
                    // when they differ, a fixed amount is added before the top two bytes are
                    // taken.
                    value &= (uint)wxfbbf.ohecwr(2646);

                    // re-encode the truncated value and adjust it when it no longer matches the input
                    uint rest = value / (uint)radix2;
                    byte third = (byte)((int)(rest % (uint)radix) + firstDigit);
                    rest /= (uint)radix;
                    byte second = (byte)((int)(rest % (uint)radix) + firstDigit);
                    byte first = (byte)((int)(rest / (uint)radix) + firstDigit);
                    if (first != input[start]
                        || second != input[start + 1]
                        || third != input[start + wxfbbf.ohecwr(6)])
                    {
                        value += (uint)wxfbbf.ohecwr(225);
                    }
                }

                // Three leftover digits give two bytes, the top two of the rebuilt value.
                output[position++] = (byte)(value >> shift24);
                output[position] = (byte)(value >> shift16);
            }
            else if (remainder == bytesPerGroup)
            {
                int start = index;
                uint value = (uint)((input[index++] - firstDigit) * radix4
                                    + (input[index++] - firstDigit) * radix3
                                    + (input[index++] - firstDigit) * radix2
                                    + (input[index] - firstDigit) * radix);
                if (value != 0u)
                {
                    // Same steps as the three-digit case, with one more digit, for four leftover
                    // digits.
                    value &= (uint)wxfbbf.ohecwr(2601);

                    // re-encode the truncated value and adjust it when it no longer matches the input
                    uint rest = value / (uint)radix;
                    byte fourth = (byte)((int)(rest % (uint)radix) + firstDigit);
                    rest /= (uint)radix;
                    byte third = (byte)((int)(rest % (uint)radix) + firstDigit);
                    rest /= (uint)radix;
                    byte second = (byte)((int)(rest % (uint)radix) + firstDigit);
                    byte first = (byte)((int)(rest / (uint)radix) + firstDigit);
                    if (first != input[start]
                        || second != input[start + 1]
                        || third != input[start + wxfbbf.ohecwr(6)]
                        || fourth != input[start + wxfbbf.ohecwr(7)])
                    {
                        value += (uint)wxfbbf.ohecwr(19);
                    }
                }

                // Four leftover digits give three bytes.
                output[position++] = (byte)(value >> shift24);
                output[position++] = (byte)(value >> shift16);
                output[position] = (byte)(value >> shift8);
            }

            return output;
        }

        /// <summary> Encodes a byte array into printable text followed by an end marker.
        /// </summary>
        public override byte[] wvtcyj(byte[] input)
        {
            if (input == null)
            {
                throw new System.ArgumentNullException(wxfbbi.ohecxb("RCwmKi0qKSQ=", 61540));
            }

            int firstDigit = wxfbbf.ohecwr(50);
            int zeroGroup = wxfbbf.ohecwr(1166);
            int radix = wxfbbf.ohecwr(130);
            int radix2 = wxfbbf.ohecwr(4211);
            int radix3 = wxfbbf.ohecwr(4210);
            int shift24 = wxfbbf.ohecwr(82);
            int shift16 = wxfbbf.ohecwr(37);
            int shift8 = wxfbbf.ohecwr(8);
            int bytesPerGroup = wxfbbf.ohecwr(2);
            int charsPerGroup = wxfbbf.ohecwr(29);

            int length = input.Length;
            // Whole groups are encoded in the loop; the remainder selects one of the partial-group
            // branches below.
            int groups = length / bytesPerGroup;
            int remainder = length - groups * bytesPerGroup;

            // room for every full group, the trailing partial group and the end marker
            byte[] output = new byte[groups * charsPerGroup + (remainder == 0 ? 0 : remainder + 1) + wxfbbf.ohecwr(6)];

            int index = 0;
            int position = 0;
            for (int group = 0; group < groups; group++)
            {
                // Four bytes are combined into one value with the same shifts the decoder uses to
                // split them.
                uint value = (uint)((input[index++] << shift24) + (input[index++] << shift16) + (input[index++] << shift8) + input[index++]);
                // A zero group is written as one character instead of five, which is why the
                // output may need trimming at the end.
                if (value == 0u)
                {
                    // a group of zero bytes is written as a single character
                    output[position++] = (byte)zeroGroup;
                }
                else
                {
                    // Repeated division yields digits from least to most significant; they are
                    // then written most significant first.
                    byte fifth = (byte)((int)(value % (uint)radix) + firstDigit);
                    value /= (uint)radix;
                    byte fourth = (byte)((int)(value % (uint)radix) + firstDigit);
                    value /= (uint)radix;
                    byte third = (byte)((int)(value % (uint)radix) + firstDigit);
                    value /= (uint)radix;
                    byte second = (byte)((int)(value % (uint)radix) + firstDigit);
                    value /= (uint)radix;
                    byte first = (byte)((int)value + firstDigit);

                    output[position++] = first;
                    output[position++] = second;
                    output[position++] = third;
                    output[position++] = fourth;
                    output[position++] = fifth;
                }
            }

            if (remainder == 1)
            {
                // One trailing byte is placed in the top position and divided by radix3, which
                // leaves just the two leading digits; one leftover byte gives two characters.
                uint value = (uint)(input[index] << shift24) / (uint)radix3;
                byte second = (byte)((int)(value % (uint)radix) + firstDigit);
                byte first = (byte)((int)(value / (uint)radix) + firstDigit);

                output[position++] = first;
                output[position++] = second;
            }
            else if (remainder == wxfbbf.ohecwr(6))
            {
                // Two trailing bytes are divided by radix2, which leaves three leading digits.
                uint value = (uint)((input[index++] << shift24) + (input[index] << shift16)) / (uint)radix2;
                byte third = (byte)((int)(value % (uint)radix) + firstDigit);
                value /= (uint)radix;
                byte second = (byte)((int)(value % (uint)radix) + firstDigit);
                byte first = (byte)((int)(value / (uint)radix) + firstDigit);

                output[position++] = first;
                output[position++] = second;
                output[position++] = third;
            }
            else if (remainder == wxfbbf.ohecwr(7))
            {
                // Three trailing bytes are divided by radix once, which leaves four leading
                // digits.
                uint value = (uint)((input[index++] << shift24) + (input[index++] << shift16) + (input[index] << shift8)) / (uint)radix;
                byte fourth = (byte)((int)(value % (uint)radix) + firstDigit);
                value /= (uint)radix;
                byte third = (byte)((int)(value % (uint)radix) + firstDigit);
                value /= (uint)radix;
                byte second = (byte)((int)(value % (uint)radix) + firstDigit);
                byte first = (byte)((int)(value / (uint)radix) + firstDigit);

                output[position++] = first;
                output[position++] = second;
                output[position++] = third;
                output[position++] = fourth;
            }

            // end marker
            output[position++] = (byte)wxfbbf.ohecwr(215);
            output[position++] = (byte)wxfbbf.ohecwr(109);

            if (position < output.Length)
            {
                // The array was sized as if every group took five characters; each zero group used
                // only one, so the unused tail is cut off.
                System.Array.Resize(ref output, position);
            }

            return output;
        }
    }
}

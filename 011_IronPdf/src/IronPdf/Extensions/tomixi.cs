/*
 * Converts bytes to text and back by packing fixed-size groups of bytes into a uint and writing
 * that uint as a fixed number of digit characters. xusfez fills the uint byte by byte, writes a
 * single marker character for an all-zero group, and otherwise calls AppendEncodedGroup; a short
 * final group is written with its trailing characters cut off. xusfey adds up each character's
 * digit times a weight for its position from groupWeights and flushes full groups through
 * WriteDecodedGroup. A short final group is padded before only part of it is written. cfobsu and
 * xusffa share IsEncodedChar to test characters without decoding.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class tomixi : tomixl
    {
        /// <summary>
        /// Multiplier for each character position within a group, indexed by the count of
        /// characters already read in that group; the decoder depends on it for every digit.
        /// </summary>
        private static readonly uint[] groupWeights;

        /// <summary>
        /// Returns false at the first character IsEncodedChar rejects, so an empty string returns
        /// true; null throws instead of returning false.
        /// </summary>
        public static bool cfobsu(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59555), tomokh.bfpxhg(1156)));
            }
            for (int i = 0; i < text.Length; ++i)
            {
                if (IsEncodedChar(text[i]) == false) { return false; }
            }
            return true;
        }

        public string xusfez(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 58461), tomokh.bfpxhg(1157)));
            }
            // The capacity is only an initial size estimate and does not limit the output.
            var buffer = new StringBuilder(data.Length * tomokh.bfpxhg(29) / tomokh.bfpxhg(2));
            int groupIndex = 0;
            uint currentValue = 0;
            for (int index = 0; index < data.Length; index++)
            {
                byte currentByte = data[index];
                // Each later byte is shifted bfpxhg(8) less than the one before, so the first byte
                // of a group ends up in the highest bits; the mask keeps the shift count in range.
                currentValue |= (uint)currentByte << (tomokh.bfpxhg(82) - groupIndex * tomokh.bfpxhg(8) & tomokh.bfpxhg(89));
                groupIndex++;
                if (groupIndex != tomokh.bfpxhg(2))
                {
                    continue;
                }
                // A group whose bytes are all zero becomes the single marker character instead of
                // a full set of digits.
                if (currentValue == 0u)
                {
                    buffer.Append((char)tomokh.bfpxhg(1158));
                }
                else
                {
                    AppendEncodedGroup(buffer, currentValue, tomokh.bfpxhg(0));
                }
                // Both counters must be reset, or the next group's bytes would be ORed onto this
                // group's value.
                groupIndex = tomokh.bfpxhg(0);
                currentValue = (uint)tomokh.bfpxhg(0);
            }
            // The bytes missing from a partial tail were never ORed in, so they count as zero;
            // skippedCount tells AppendEncodedGroup how many trailing characters to drop.
            if (groupIndex > tomokh.bfpxhg(0))
            {
                AppendEncodedGroup(buffer, currentValue, tomokh.bfpxhg(2) - groupIndex);
            }
            return buffer.ToString();
        }

        public byte[] xusfey(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(tomjhj.qbxjsf(tomokk.bfpxhq("", 60793), tomokh.bfpxhg(1159)));
            }
            byte[] bufferResult;
            // As in the encoder, the stream size is only an initial capacity estimate.
            using (var bufferOutput = new MemoryStream(text.Length * tomokh.bfpxhg(2) / tomokh.bfpxhg(29)))
            {
                uint value = 0;
                int groupCharacterCount = tomokh.bfpxhg(0);
                for (int index = 0; index < text.Length; index++)
                {
                    char current = text[index];
                    // The marker is only read as a zero group at a group boundary; elsewhere it
                    // goes through the range check below like any other character.
                    if (current == tomokh.bfpxhg(1158) && groupCharacterCount == 0)
                    {
                        value = (uint)tomokh.bfpxhg(0);
                        WriteDecodedGroup(bufferOutput, value, tomokh.bfpxhg(0));
                        continue;
                    }
                    if (current < tomokh.bfpxhg(50) || current > tomokh.bfpxhg(160))
                    {
                        throw new FormatException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62074), tomokh.bfpxhg(359)));
                    }
                    try
                    {
                        // Checked arithmetic turns a sum that would overflow the uint into a
                        // FormatException, keeping the cause as the inner exception.
                        value = checked(value + (uint)((long)groupWeights[groupCharacterCount] * (current - tomokh.bfpxhg(50))));
                    }
                    catch (OverflowException e)
                    {
                        throw new FormatException(tomjhj.qbxjsf(tomokk.bfpxhq("", 62913), tomokh.bfpxhg(1160)), e);
                    }
                    groupCharacterCount += tomokh.bfpxhg(1);
                    if (groupCharacterCount == tomokh.bfpxhg(29))
                    {
                        WriteDecodedGroup(bufferOutput, value, tomokh.bfpxhg(0));
                        groupCharacterCount = tomokh.bfpxhg(0);
                        value = (uint)tomokh.bfpxhg(0);
                    }
                }
                // For example, empty input never reaches this point with a count, so the method
                // returns an empty array.
                if (groupCharacterCount == tomokh.bfpxhg(1))
                {
                    // Section with single character is input error
                    throw new FormatException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59792), tomokh.bfpxhg(399)));
                }
                if (groupCharacterCount > tomokh.bfpxhg(1))
                {
                    // last group was incompletely encoded
                    for (int i = groupCharacterCount; i < tomokh.bfpxhg(29); i += tomokh.bfpxhg(1))
                    {
                        try
                        {
                            // Each missing position is filled with the digit bfpxhg(129) times its
                            // weight, so the partial value is completed before its bytes are
                            // written.
                            value = checked(value + unchecked((uint)tomokh.bfpxhg(129)) * groupWeights[i]);
                        }
                        catch (OverflowException e)
                        {
                            throw new FormatException(tomjhj.qbxjsf(tomokk.bfpxhq("", 59585), tomokh.bfpxhg(1161)), e);
                        }
                    }

                    WriteDecodedGroup(bufferOutput, value, tomokh.bfpxhg(29) - groupCharacterCount);
                }
                bufferResult = bufferOutput.ToArray();
            }
            return bufferResult;
        }

        public bool xusffa(char character)
        {
            return IsEncodedChar(character);
        }

        private static bool IsEncodedChar(char character)
        {
            if (character >= tomokh.bfpxhg(50) && character <= tomokh.bfpxhg(160))
            {
                return true;
            }
            return character == tomokh.bfpxhg(1158);
        }

        private static void AppendEncodedGroup(StringBuilder builder, uint value, int skippedCount)
        {
            var buffer = new char[tomokh.bfpxhg(29)];
            // Digits are produced least significant first by repeated modulo and division, so they
            // are stored from the last slot backward and read most significant first.
            for (int position = tomokh.bfpxhg(2); position >= tomokh.bfpxhg(0); position -= tomokh.bfpxhg(1))
            {
                buffer[position] = (char)((int)(value % (uint)tomokh.bfpxhg(130)) + tomokh.bfpxhg(50));
                value /= (uint)tomokh.bfpxhg(130);
            }
            if (skippedCount != 0)
            {
                // Cutting the tail removes the characters that belong to the zero bytes the
                // encoder made up for a partial group.
                Array.Resize<char>(ref buffer, tomokh.bfpxhg(29) - skippedCount);
            }
            builder.Append(buffer);
        }

        private static void WriteDecodedGroup(Stream stream, uint value, int skippedCount)
        {
            // Bytes are written from the most significant down; the checks below return early for
            // particular skippedCount values, so a padded final group writes fewer bytes.
            stream.WriteByte((byte)(value >> tomokh.bfpxhg(82)));
            if (skippedCount == tomokh.bfpxhg(7))
            {
                return;
            }
            stream.WriteByte((byte)((int)(value >> tomokh.bfpxhg(37)) & tomokh.bfpxhg(28)));
            if (skippedCount == tomokh.bfpxhg(6))
            {
                return;
            }
            stream.WriteByte((byte)((int)(value >> tomokh.bfpxhg(8)) & tomokh.bfpxhg(28)));
            if (skippedCount == tomokh.bfpxhg(1))
            {
                return;
            }
            stream.WriteByte((byte)((int)value & tomokh.bfpxhg(28)));
        }
    }
}

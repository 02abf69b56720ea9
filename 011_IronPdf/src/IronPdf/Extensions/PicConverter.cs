/*
 * Encodes byte arrays as Ascii85 text and decodes such text back to bytes. Encoding packs each
 * four bytes big-endian into a uint and writes it as five base-85 digits offset from '!',
 * shortening an all-zero full group to 'z' and trimming a trailing partial group. Decoding
 * reverses this using the shared _powersOf85 weights, padding a short final group with the highest
 * digit. The character checks only test membership in the alphabet, not group structure.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Converts bytes to and from Ascii85 (Base85) representations.
    /// </summary>
    internal sealed class PicConverter : IPixBase32
    {
        /// <summary>
        /// Positional weights of the five digits in a group, most significant first, indexed by how
        /// many digits of the group have been read.
        /// </summary>
        private static readonly uint[] _powersOf85 = {85 * 85 * 85 * 85, 85 * 85 * 85, 85 * 85, 85, 1};

        /// <summary>
        /// Determines whether every character of the given string is a valid Ascii85 character.
        /// </summary>
        public static bool IsCharacterInRange(string str)
        {
            if (str == null) throw new ArgumentNullException(nameof(str));
            // An empty string passes; 'z' is accepted at any position here, while decoding only
            // accepts it at a group start.
            var i = 0;
            while (i < str.Length)
            {
                if (IsValidBase85Char(str[i])) i++;
                else return false;
            }
            return true;
        }

        /// <inheritdoc/>
        public string ConvertToBase32(Byte[] bytes)
        {
            if (bytes == null) throw new ArgumentNullException(nameof(bytes));
            var byteCount = 0;
            UInt32 quintetBuffer = 0;
            // The capacity is only an estimate; the builder grows as needed.
            var sb = new System.Text.StringBuilder(bytes.Length * 5 / 4);
            for (var byteIndex = 0; byteIndex < bytes.Length; byteIndex++)
            {
                var currentByte = bytes[byteIndex];
                // The first byte lands in bits 24–31, so each group is big-endian.
                quintetBuffer |= (uint)currentByte << (24 - byteCount * 8);
                byteCount++;
                if (byteCount != 4)
                    continue;
                // Only a full four-byte zero group becomes 'z'.
                if (quintetBuffer == 0) sb.Append('z');
                else WriteQuintetBufferBlock(sb, quintetBuffer);
                byteCount = 0;
                quintetBuffer = 0;
            }
            // A partial group is zero-padded and then shortened by the missing byte count; one
            // 0x00 byte gives buffer 0 and missing 3, so "!!" is written.
            if (byteCount > 0) WriteQuintetBufferBlock(sb, quintetBuffer, 4 - byteCount);
            return sb.ToString();
        }

        /// <inheritdoc/>
        public byte[] ConvertFromBase32(string str)
        {
            if (str == null) throw new ArgumentNullException(nameof(str));
            var charCount = 0;
            UInt32 bytesBuffer = 0;
            using (var ms = new System.IO.MemoryStream(str.Length * 4 / 5))
            {
                for (var strIndex = 0; strIndex < str.Length; strIndex++)
                {
                    var chr = str[strIndex];
                    // A group restarts with bytesBuffer at 0, so this writes four zero bytes.
                    if (chr == 'z' && charCount == 0)
                    {
                        WriteBytesFromBytesBufferBlock(ms, bytesBuffer);
                        continue;
                    }
                    if (chr < '!' || chr > 'u') throw new FormatException("The input contains a character that is not valid Ascii85.");
                    try
                    {
                        // The checked context covers the cast as well, so a group above
                        // uint.MaxValue, such as one starting with 'u', raises OverflowException,
                        // which is rethrown as FormatException.
                        bytesBuffer = checked(bytesBuffer + (uint)((long)_powersOf85[charCount] * (chr - '!')));
                    }
                    catch (OverflowException ex)
                    {
                        throw new FormatException("The input contains an Ascii85 group that is out of range.", ex);
                    }
                    charCount++;
                    if (charCount != 5)
                        continue;
                    WriteBytesFromBytesBufferBlock(ms, bytesBuffer);
                    charCount = 0;
                    bytesBuffer = 0;
                }
                if (charCount == 1) throw new FormatException("The last character represents only 5 bits, at least 2 bits are missing. Valid Base32 parts are always 5 chars. Invalid input length detected.");
                if (charCount > 1)
                {
                    // Pads the missing digits with 'u' (84) so the dropped low digits round up to
                    // the original high bytes; decoding "!!" adds 84 × 7311 = 614124, whose top
                    // byte is 0.
                    for (var i = charCount; i < 5; i++)
                    {
                        try
                        {
                            bytesBuffer = checked(bytesBuffer + 84u * _powersOf85[i]);
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException("The last Ascii85 group is out of range.", ex);
                        }
                    }
                    // A group of n characters yields n − 1 bytes.
                    WriteBytesFromBytesBufferBlock(ms, bytesBuffer, 5 - charCount);
                }
                return ms.ToArray();
            }
        }

        /// <inheritdoc/>
        public bool IsCharacterInRange(char chr)
        {
            return IsValidBase85Char(chr);
        }

        private static bool IsValidBase85Char(char chr)
        {
            if (chr >= '!' && chr <= 'u') return true;
            return chr == 'z';
        }

        /// <summary>
        /// Writes the given <see cref="System.UInt32"/> value buffer into the output <see cref="System.Text.StringBuilder"/> as an Ascii85-encoded group.
        /// </summary>
        /// <param name="outputStringBuilder">The output <see cref="System.Text.StringBuilder"/> containing the Ascii85-encoded string.</param>
        /// <param name="quintetBuffer">The source <see cref="System.UInt32"/> value buffer to write into <paramref name="outputStringBuilder"/>.</param>
        /// <param name="missingByteCount">
        /// The number of bytes missing from a full four-byte group; that many characters are left off the end.
        /// Defaults to <code>0</code> if argument not specified.
        /// </param>
        private static void WriteQuintetBufferBlock(System.Text.StringBuilder outputStringBuilder, uint quintetBuffer, int missingByteCount = 0)
        {
            char[] newChars = new char[5];
            // Digits are produced least significant first, so the array is filled from the end.
            for (var i = 4; i >= 0; --i)
            {
                newChars[i] = (char)(quintetBuffer % 85 + '!');
                quintetBuffer = quintetBuffer / 85;
            }
            // Drops trailing digits; those are the ones carrying only the zero padding.
            if (missingByteCount != 0) Array.Resize(ref newChars, 5 - missingByteCount);
            outputStringBuilder.Append(newChars);
        }

        private static void WriteBytesFromBytesBufferBlock(System.IO.Stream destinationStream, uint buffer, int missingByteCount = 0)
        {
            destinationStream.WriteByte((Byte)(buffer >> 24));
            // Writes bytes high to low and stops early, so a missing count of 3 writes only the
            // top byte.
            if (missingByteCount == 3) return;
            destinationStream.WriteByte((Byte)((buffer >> 16) & 0xFF));
            if (missingByteCount == 2) return;
            destinationStream.WriteByte((Byte)((buffer >> 8) & 0xFF));
            if (missingByteCount == 1) return;
            destinationStream.WriteByte((Byte)(buffer & 0xFF));
        }
    }
}

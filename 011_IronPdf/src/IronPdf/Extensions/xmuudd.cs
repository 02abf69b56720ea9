/*
 * Converts between byte arrays and a text form. In it, fixed-size groups of bytes are packed into
 * one 32-bit value and written as a run of characters from a contiguous range, with a separate
 * shorthand character for an all-zero group. qdkccv packs the bytes and hands each full group to
 * AppendBlock, which writes the value as digits. qdkccu reverses this: it sums each digit times
 * its Powers weight and passes each full group to WriteBlock to emit bytes. A trailing partial
 * group is handled in both directions with a padding count that trims the output. dwcpom and
 * qdkccw both check characters through IsValidChar.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class xmuudd : xmuudg
    {
        /// <summary>
        /// Weights for each position within a character group. qdkccu multiplies each character's
        /// digit by the entry at its position, and uses the remaining entries to fill out a short
        /// final group.
        /// </summary>
        private static readonly UInt32[] Powers;

        #region Public methods
        /// <summary>
        /// Runs every character through IsValidChar and returns as soon as one fails. Null input
        /// throws instead of returning a result.
        /// </summary>
        public static bool dwcpom(String bba)
        {
            if (bba == null)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1479)));

            for (Int32 index = xmuzqi.dmgoao(0); index < bba.Length; index += xmuzqi.dmgoao(1))
            {
                if (!IsValidChar(bba[index]))
                    return xmuzqi.dmgoao(0) != 0;
            }

            return xmuzqi.dmgoao(1) != 0;
        }

        public String qdkccv(Byte[] axfp)
        {
            if (axfp == null)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1480)));

            // Pre-sizes the builder by scaling the byte count by the ratio of characters to bytes
            // per group. This affects allocation only, not the output.
            StringBuilder result = new StringBuilder((axfp.Length * xmuzqi.dmgoao(27)) / xmuzqi.dmgoao(14));

            UInt32 tuple = (UInt32)xmuzqi.dmgoao(0);
            Int32 count = xmuzqi.dmgoao(0);

            foreach (Byte current in axfp)
            {
                // The shift amount is computed from count, so each byte of a group lands in a
                // different bit slot of the tuple.
                tuple |= (UInt32)current << (xmuzqi.dmgoao(88) - count * xmuzqi.dmgoao(5) & xmuzqi.dmgoao(94));
                count += xmuzqi.dmgoao(1);
                if (count == xmuzqi.dmgoao(14))
                {
                    // A full group whose bytes are all zero is written as the single shorthand
                    // character instead of a digit run. Partial groups never take this path.
                    if (tuple == 0u)
                        result.Append((Char)xmuzqi.dmgoao(248));
                    else
                        AppendBlock(result, tuple, xmuzqi.dmgoao(0));

                    count = xmuzqi.dmgoao(0);
                    tuple = (UInt32)xmuzqi.dmgoao(0);
                }
            }

            // Leftover bytes form a partial group. Its unfilled slots stay zero, and the padding
            // tells AppendBlock how many trailing characters to drop.
            if (count > xmuzqi.dmgoao(0))
                AppendBlock(result, tuple, xmuzqi.dmgoao(14) - count);

            return result.ToString();
        }

        public byte[] qdkccu(String axfl)
        {
            if (axfl == null)
                throw new ArgumentNullException(xmuune.uwuxry(xmuzqi.dmgoao(1481)));

            using (MemoryStream stream = new MemoryStream((axfl.Length * xmuzqi.dmgoao(14)) / xmuzqi.dmgoao(27)))
            {
                Int32 count = xmuzqi.dmgoao(0);
                UInt32 value = 0;

                foreach (Char character in axfl)
                {
                    // The shorthand character is taken as a zero group only at the start of a
                    // group, where value is still zero. Elsewhere it gets the same range check as
                    // any other character.
                    if (character == xmuzqi.dmgoao(248) && count == 0)
                    {
                        WriteBlock(stream, value, xmuzqi.dmgoao(0));
                        continue;
                    }

                    if (character < xmuzqi.dmgoao(56) || character > xmuzqi.dmgoao(161))
                        throw new FormatException(xmuune.uwuxry(xmuzqi.dmgoao(1482)));

                    try
                    {
                        // Adds this character's digit times its positional weight. Checked
                        // arithmetic turns a total that exceeds 32 bits into a FormatException.
                        value = checked(value + (UInt32)((Int64)Powers[count] * (character - xmuzqi.dmgoao(56))));
                    }
                    catch (OverflowException exc)
                    {
                        throw new FormatException(xmuune.uwuxry(xmuzqi.dmgoao(1483)), exc);
                    }

                    count += xmuzqi.dmgoao(1);
                    if (count == xmuzqi.dmgoao(27))
                    {
                        WriteBlock(stream, value, xmuzqi.dmgoao(0));

                        count = xmuzqi.dmgoao(0);
                        value = (UInt32)xmuzqi.dmgoao(0);
                    }
                }

                // A final group holding a single character is rejected rather than decoded.
                if (count == xmuzqi.dmgoao(1))
                    throw new FormatException(xmuune.uwuxry(xmuzqi.dmgoao(1484)));

                if (count > xmuzqi.dmgoao(1))
                {
                    // The missing positions of a short final group are filled with a fixed digit.
                    // WriteBlock is then told how many trailing bytes to leave out.
                    for (Int32 index = count; index < xmuzqi.dmgoao(27); index += xmuzqi.dmgoao(1))
                    {
                        try
                        {
                            value = checked(value + unchecked((UInt32)xmuzqi.dmgoao(133)) * Powers[index]);
                        }
                        catch (OverflowException exc)
                        {
                            throw new FormatException(xmuune.uwuxry(xmuzqi.dmgoao(1485)), exc);
                        }
                    }

                    WriteBlock(stream, value, xmuzqi.dmgoao(27) - count);
                }

                return stream.ToArray();
            }
        }

        public Boolean qdkccw(Char axft)
        {
            return IsValidChar(axft);
        }
        #endregion
        #region Private methods
        private static Boolean IsValidChar(Char character)
        {
            if (character >= xmuzqi.dmgoao(56) && character <= xmuzqi.dmgoao(161))
                return xmuzqi.dmgoao(1) != 0;

            return (character == xmuzqi.dmgoao(248));
        }

        private static void AppendBlock(StringBuilder builder, UInt32 value, Int32 padding)
        {
            Char[] chars = new Char[xmuzqi.dmgoao(27)];

            // Fills the array from the last position backwards, taking each remainder by the base
            // as a digit and offsetting it into the character range. The most significant digit
            // therefore ends up first.
            for (Int32 index = xmuzqi.dmgoao(14); index >= xmuzqi.dmgoao(0); index -= xmuzqi.dmgoao(1))
            {
                chars[index] = (Char)((Int32)(value % (UInt32)xmuzqi.dmgoao(134)) + xmuzqi.dmgoao(56));
                value /= (UInt32)xmuzqi.dmgoao(134);
            }

            // Truncating removes trailing characters that only encode the zero-filled slots of a
            // partial group.
            if (padding != 0)
                Array.Resize(ref chars, xmuzqi.dmgoao(27) - padding);

            builder.Append(chars);
        }

        private static void WriteBlock(Stream stream, UInt32 value, Int32 padding)
        {
            Stream target = stream;

            // Bytes are written from the highest bits down. The padding checks between writes stop
            // early, so a partial final group yields fewer bytes.
            Byte first = (Byte)(value >> xmuzqi.dmgoao(88));
            target.WriteByte(first);
            if (padding == xmuzqi.dmgoao(4))
                return;

            stream.WriteByte((Byte)((Int32)(value >> xmuzqi.dmgoao(35)) & xmuzqi.dmgoao(26)));
            if (padding == xmuzqi.dmgoao(3))
                return;

            stream.WriteByte((Byte)((Int32)(value >> xmuzqi.dmgoao(5)) & xmuzqi.dmgoao(26)));
            if (padding == xmuzqi.dmgoao(1))
                return;

            stream.WriteByte((Byte)((Int32)value & xmuzqi.dmgoao(26)));
        }
        #endregion
    }
}

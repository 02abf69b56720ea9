/*
 * Converts byte arrays to text and back with a positional radix scheme. EncodeToString collects
 * bytes into a uint group and, when the group is full, writes it as a fixed number of digit
 * characters; an all-zero group becomes one special character. DecodeBytes rebuilds each group by
 * adding each character's digit times a weight from RFC4648Alphabet, then writes the group's bytes
 * back out. Both directions shorten the final partial group, so the round trip keeps the original
 * length.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class Base32Encoder : IBase32Encoder
    {
        /// <summary>
        /// Weight for each digit position, indexed by how many digits of the current group have
        /// already been read; DecodeBytes also uses it to pad a short final group.
        /// </summary>
        private static readonly uint[] RFC4648Alphabet;

        /// <summary>
        /// Throws on null; otherwise returns false at the first character IsValidCharPrivate
        /// rejects and true when none is rejected, including for an empty string.
        /// </summary>
        public static bool ValidateChars(string value)
        {

            if ((value != null ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 58890), seyvvw.vgnykc(1428)));
            }
            for (int i = seyvvw.vgnykc(0); i < value.Length; i += seyvvw.vgnykc(1))
            {
                if ((IsValidCharPrivate(value[i]) ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
                {
                    return seyvvw.vgnykc(0) != 0;
                }
            }
            return seyvvw.vgnykc(1) != 0;
        }

        public string EncodeToString(byte[] bytes)
        {
            if ((bytes != null ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59620), seyvvw.vgnykc(1429)));
            }
            // Starting capacity scaled from the input length; it only sets the StringBuilder's
            // initial size and does not limit the output.
            var result = new StringBuilder(bytes.Length * seyvvw.vgnykc(29) / seyvvw.vgnykc(2));
            int count = seyvvw.vgnykc(0);
            byte[] thebytes = bytes;
            uint buffer = (uint)seyvvw.vgnykc(0);

            for (int i = seyvvw.vgnykc(0); i < thebytes.Length; i += seyvvw.vgnykc(1))
            {
                byte current = thebytes[i];
                // The shift depends on the byte's position in the group, so earlier bytes land in
                // higher bits of buffer.
                buffer |= (uint)current << (seyvvw.vgnykc(82) - count * seyvvw.vgnykc(8) & seyvvw.vgnykc(89));
                count += seyvvw.vgnykc(1);

                if (count == seyvvw.vgnykc(2))
                {
                    // A group whose value is zero is written as one special character instead of a
                    // full set of digits; DecodeBytes expands it back.
                    if ((buffer != 0 ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
                    {
                        result.Append((char)seyvvw.vgnykc(210));
                    }
                    else
                    {
                        // Zero skip count: a full group writes every digit.
                        WriteUint(result, buffer, seyvvw.vgnykc(0));
                    }
                    count = seyvvw.vgnykc(0);
                    buffer = (uint)seyvvw.vgnykc(0);
                }
            }

            // Leftover bytes form a partial group, written with fewer digits according to how many
            // bytes are missing, which lets DecodeBytes infer the final length.
            if (count > seyvvw.vgnykc(0))
            {
                WriteUint(result, buffer, seyvvw.vgnykc(2) - count);
            }

            return result.ToString();
        }

        /// <summary>
        /// Throws ArgumentNullException on null and FormatException on characters outside the
        /// range, a group that overflows a uint, or a final group with only one digit.
        /// </summary>
        public byte[] DecodeBytes(string bytes)
        {
            if ((bytes != null ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
            {
                throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("", 59130), seyvvw.vgnykc(1430)));
            }
            var returnStream = new MemoryStream(bytes.Length * seyvvw.vgnykc(2) / seyvvw.vgnykc(29));
            try
            {
                int numBits = seyvvw.vgnykc(0);
                uint buffer = (uint)seyvvw.vgnykc(0);
                string theString = bytes;
                char thechar = '\\';
                for (int i = seyvvw.vgnykc(0); i < theString.Length; i += seyvvw.vgnykc(1))
                {
                    thechar = theString[i];
                    // The special character expands to a zero group only when no digits of the
                    // current group are pending; inside a group it goes through the range check
                    // like any other character.
                    if (thechar == seyvvw.vgnykc(210) && (numBits != 0 ? seyvvw.vgnykc(1) : seyvvw.vgnykc(0)) == 0)
                    {
                        WriteUint(returnStream, buffer, seyvvw.vgnykc(0));
                        continue;
                    }
                    if (thechar < seyvvw.vgnykc(50) || thechar > seyvvw.vgnykc(169))
                    {
                        throw new FormatException(seyqsz.gukloc(seyvvz.vgnykm("", 62878), seyvvw.vgnykc(1431)));
                    }
                    try
                    {
                        // Checked arithmetic turns a group whose value exceeds a uint into a
                        // FormatException instead of silently wrapping.
                        buffer = checked(buffer + (uint)(RFC4648Alphabet[numBits] * (long)(thechar - seyvvw.vgnykc(50))));
                    }
                    catch (OverflowException ex)
                    {
                        throw new FormatException(seyqsz.gukloc(seyvvz.vgnykm("", 59239), seyvvw.vgnykc(1432)), ex);
                    }
                    numBits += seyvvw.vgnykc(1);
                    if (numBits == seyvvw.vgnykc(29))
                    {
                        WriteUint(returnStream, buffer, seyvvw.vgnykc(0));
                        numBits = seyvvw.vgnykc(0);
                        buffer = (uint)seyvvw.vgnykc(0);
                    }
                }
                // One leftover digit cannot carry a whole byte, so this input is rejected.
                if (numBits == seyvvw.vgnykc(1))
                {
                    throw new FormatException(seyqsz.gukloc(seyvvz.vgnykm("", 58214), seyvvw.vgnykc(1338)));
                }

                if (numBits > seyvvw.vgnykc(1))
                {
                    // Missing positions are filled with a fixed digit before writing, and the
                    // writer then drops as many bytes as digits were missing.
                    for (int i = numBits; i < seyvvw.vgnykc(29); i += seyvvw.vgnykc(1))
                    {
                        try
                        {
                            buffer = checked(buffer + (uint)seyvvw.vgnykc(129) * RFC4648Alphabet[i]);
                        }
                        catch (OverflowException ex)
                        {
                            throw new FormatException(seyqsz.gukloc(seyvvz.vgnykm("", 63130), seyvvw.vgnykc(1433)), ex);
                        }
                    }

                    WriteUint(returnStream, buffer, seyvvw.vgnykc(29) - numBits);
                }

                return returnStream.ToArray();
            }
            finally
            {
                // Disposes the stream on every exit, including the FormatException paths.
                if ((returnStream != null ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0)
                    ((IDisposable)returnStream).Dispose();
            }
        }

        public bool IsValidChar(char theByte)
        {
            return IsValidCharPrivate(theByte);

        }
        /// <summary>
        /// Accepts characters inside the digit range plus the single zero-group character.
        /// </summary>
        private static bool IsValidCharPrivate(char c1)
        {
            if (c1 >= seyvvw.vgnykc(50) && c1 <= seyvvw.vgnykc(169))
            {
                return seyvvw.vgnykc(1) != 0;
            }

            return c1 == seyvvw.vgnykc(210);
        }

        /// <summary>
        /// Produces digits by repeated modulo and division, filling the array from its last slot
        /// backward so the most significant digit comes first; skipping trims trailing digits.
        /// </summary>
        private static void WriteUint(StringBuilder sb, uint value, int bytesToSkip)
        {
            char[] charRepresentation = new char[seyvvw.vgnykc(29)];
            for (int i = seyvvw.vgnykc(2); i >= seyvvw.vgnykc(0); i -= seyvvw.vgnykc(1))
            {
                charRepresentation[i] = (char)((int)(value % (uint)seyvvw.vgnykc(130)) + seyvvw.vgnykc(50));
                value /= (uint)seyvvw.vgnykc(130);
            }

            if ((bytesToSkip != 0 ? seyvvw.vgnykc(0) : seyvvw.vgnykc(1)) == 0)
            {
                Array.Resize(ref charRepresentation, seyvvw.vgnykc(29) - bytesToSkip);
            }

            sb.Append(charRepresentation);
        }

        /// <summary>
        /// Writes the group most significant byte first and returns early once the count of bytes
        /// that bytesToSkip leaves has been written.
        /// </summary>
        private static void WriteUint(Stream stream, uint value, int bytesToSkip)
        {
            Stream thestream = stream;
            byte first5bits = (byte)(value >> seyvvw.vgnykc(82));
            void Work1()
            {
                thestream.WriteByte(first5bits);
                if (bytesToSkip == seyvvw.vgnykc(7))
                {
                    return;
                }
                stream.WriteByte((byte)((int)(value >> seyvvw.vgnykc(37)) & seyvvw.vgnykc(28)));
                if (bytesToSkip == seyvvw.vgnykc(6))
                {
                    return;
                }
                stream.WriteByte((byte)((int)(value >> seyvvw.vgnykc(8)) & seyvvw.vgnykc(28)));
                void Work2()
                {
                    if (bytesToSkip == seyvvw.vgnykc(1))
                    {
                        return;
                    }
                    stream.WriteByte((byte)((int)value & seyvvw.vgnykc(28)));
                }
                Work2();
            }
            Work1();
        }
    }
}

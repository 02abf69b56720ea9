/*
 * Expands a stream of tagged blocks into a byte array whose size is capped. Decompress reads one
 * tag byte at a time. GetTagKind sorts each tag into a literal kind or one of two copy kinds.
 * GetLength gives the byte count the tag encodes, and GetOffset builds a back-reference distance
 * from the tag and the bytes after it. Literals are read straight from the stream into a working
 * buffer, and copies repeat bytes already written. Decoding stops at the end of input, or at the
 * first block that would not fit or that points outside the written data.
 */
using System;
using System.IO;
using System.Linq;


namespace IronPdf.Extensions
{
    internal static class BlockDecompressor
    {
        private const int LiteralTag = 1;
        private const int ShortCopyTag = 2;
        private const int LongCopyTag = 3;
        /// <summary>
        /// Classifies a tag by masking its low bits. The returned kind, minus the same base value,
        /// picks the switch case in GetLength, GetOffset and Decompress.
        /// </summary>
        private static int GetTagKind(byte tag)
        {
            var lowBits = tag & curcik.emplcv(40);
            var literalBits = curcik.emplcv(40);

            if (lowBits == literalBits)
                return curcik.emplcv(1);
            else if ((tag & curcik.emplcv(44)) == curcik.emplcv(44))
                return curcik.emplcv(4);
            else
                return curcik.emplcv(3);
        }
        /// <summary>
        /// Gets the length from the tag itself: each kind masks its own bit field and adds a fixed
        /// minimum, and an unrecognised kind yields -1.
        /// </summary>
        private static int GetLength(byte tag)
        {
            var kind = GetTagKind(tag);
            switch (kind - curcik.emplcv(1)) {
                case 0:
                    return (tag & curcik.emplcv(218)) + curcik.emplcv(1);
                case 1:
                    return ((tag & curcik.emplcv(114)) >> curcik.emplcv(3)) + curcik.emplcv(4);
                case 2:
                    return (tag & curcik.emplcv(114)) + curcik.emplcv(14);
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Builds the back-reference distance from header[index] onward. Literals have none. The
        /// short copy form mixes tag bits with the next byte, and the long form combines later
        /// header bytes, so the caller must supply those bytes after index.
        /// </summary>
        private static int GetOffset(byte[] header, int index)
        {
            var kind = GetTagKind(header[index]);
            switch (kind - curcik.emplcv(1)) {
                case 0:
                    return curcik.emplcv(0);
                case 1:
                    return ((header[index] & curcik.emplcv(4)) << curcik.emplcv(5)) + header[index + curcik.emplcv(1)];
                case 2:
                    return (header[index + curcik.emplcv(1)] << curcik.emplcv(5)) + header[index + curcik.emplcv(3)];
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so decoding starts at its first byte.
        /// </summary>
        public static int Decompress(byte[] input, out byte[] output, int maxLength = 0x40000)
        {
            return Decompress(new MemoryStream(input), out output, maxLength);
        }

        /// <summary>
        /// Returns how many input bytes were counted as consumed from the stream's starting
        /// position, and sets output to exactly the bytes produced. Null or empty input returns 0
        /// and leaves output null. maxLength caps the output size and defaults to 262144 bytes.
        /// </summary>
        public static int Decompress(Stream input, out byte[] output, int maxLength = 0x40000)
        {
            int position = default;
            byte[] buffer = default;
            int written = default;
            bool overflow = default;
            output = null;
            if (input == null)
                return curcik.emplcv(0);
            if (input.Length == 0)
                return curcik.emplcv(0);

            // position tracks progress apart from the stream, so the return value can be measured
            // from start.
            int start = (int)input.Position;
            position = (int)input.Position;
            // Scratch buffer sized to the cap; the result is trimmed to the written bytes at the
            // end.
            buffer = new byte[maxLength];
            written = curcik.emplcv(0);
            overflow = false;
            while (position < input.Length) {
                int tag = input.ReadByte();
                if (tag == -1) break;
                int kind = GetTagKind((byte)tag);
                switch (kind - curcik.emplcv(1))
                {
                    case 0:
                    {
                        int literalLength = GetLength((byte)tag);
                        // A literal that would go past the cap ends decoding without reading its
                        // bytes.
                        if (written + literalLength > maxLength)
                        {
                            overflow = true;
                        }
                        else
                        {
                            int read = 0;
                            // Stream.Read may return fewer bytes than asked, so this loops until
                            // the literal is complete or the stream ends; a short stream adds only
                            // the bytes actually read.
                            while (read < literalLength)
                            {
                                int count = input.Read(buffer, written + read, literalLength - read);
                                if (count <= 0) break;
                                read += count;
                            }
                            written += read;
                            position += read + curcik.emplcv(1);
                        }
                        break;
                    }
                    case 1:
                    {
                        MemoryStream header = new MemoryStream();
                        int copyLength = GetLength((byte)tag);
                        header.WriteByte((byte)tag);
                        header.WriteByte((byte)input.ReadByte());
                        int offset = GetOffset(header.ToArray(), curcik.emplcv(0));
                        // The source index is written - offset - 1, so requiring offset < written
                        // keeps it at 0 or above. A failed check stops decoding the same way an
                        // overflow does.
                        if (written + copyLength <= maxLength && offset >= 0 && offset < written)
                        {
                            // Offset 0 repeats the last written byte copyLength times.
                            if (offset == 0)
                            {
                                byte last = buffer[written - curcik.emplcv(1)];
                                for (int i = curcik.emplcv(0); i < copyLength; i += curcik.emplcv(1))
                                {
                                    buffer[written] = last;
                                    written += curcik.emplcv(1);
                                }
                                position += curcik.emplcv(3);
                            }
                            else
                            {
                                // Copying one byte at a time lets the source overlap the bytes
                                // being written. With written = 5 and offset 1 the copy reads
                                // indices 3, 4, 5 and onward, so it repeats a two-byte pattern.
                                for (int i = curcik.emplcv(0); i < copyLength; i += curcik.emplcv(1))
                                {
                                    buffer[written] = buffer[written - offset - curcik.emplcv(1)];
                                    written += curcik.emplcv(1);
                                }
                                position += curcik.emplcv(3);
                            }
                        }
                        else
                        {
                            overflow = true;
                        }
                        break;
                    }
                    case 2:
                    {
                        MemoryStream header = new MemoryStream();
                        int copyLength = GetLength((byte)tag);
                        header.WriteByte((byte)tag);
                        header.WriteByte((byte)input.ReadByte());
                        // The long copy form takes two header bytes after the tag instead of one.
                        header.WriteByte((byte)input.ReadByte());
                        int offset = GetOffset(header.ToArray(), curcik.emplcv(0));
                        if (written + copyLength <= maxLength && offset >= 0 && offset < written)
                        {
                            if (offset == 0)
                            {
                                byte last = buffer[written - curcik.emplcv(1)];
                                for (int i = curcik.emplcv(0); i < copyLength; i += curcik.emplcv(1))
                                {
                                    buffer[written] = last;
                                    written += curcik.emplcv(1);
                                }
                                position += curcik.emplcv(4);
                            }
                            else
                            {
                                for (int i = curcik.emplcv(0); i < copyLength; i += curcik.emplcv(1))
                                {
                                    buffer[written] = buffer[written - offset - curcik.emplcv(1)];
                                    written += curcik.emplcv(1);
                                }
                                position += curcik.emplcv(4);
                            }
                        }
                        else
                        {
                            overflow = true;
                        }
                        break;
                    }
                }
                // An overflow or a bad back-reference ends the loop, and output still holds
                // everything decoded before it.
                if (overflow) break;
            }
            output = new byte[written];
            Array.Copy(buffer, curcik.emplcv(0), output, curcik.emplcv(0), written);
            return position - start;
        }
    }
}

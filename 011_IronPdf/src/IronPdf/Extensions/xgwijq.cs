/*
 * Groups three block-level types. MarkerBlock carries a found flag and a format flag,
 * SignatureBytes stores a byte sequence built from characters and compares it by content, and
 * MainBlock is a BlockHeader subclass created from an existing header plus reader that only
 * accepts the older format and exposes byte, word, dword and byte-array values.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal class MarkerBlock : wwbmdw
    {
        private const int MaxScanLength = 524272;
        private bool isFound;
        private readonly bool isNewFormat;
        internal bool IsFound { get => isFound; private set => isFound = value; }
        public bool tundqx { get => isNewFormat; }
        private MarkerBlock(bool newFormat) => isNewFormat = newFormat;
        public wwbmdj tundqw { get => (wwbmdj)(byte)wwbpct.dulxbi(1); }
        private static byte ReadByteOrThrow(Stream stream)
        {
            // Stream.ReadByte signals end of stream with -1, which is turned into
            // EndOfStreamException rather than returned as a byte.
            int value = stream.ReadByte();
            if (value != -1)
                return (byte)value;
            throw new EndOfStreamException();
        }
    }
    internal class SignatureBytes : IEquatable<SignatureBytes>
    {
        internal static readonly SignatureBytes Primary;
        internal static readonly SignatureBytes Secondary;
        private readonly byte[] bytes = null;
        private SignatureBytes(params char[] characters)
        {
            // Each character is cast to byte, keeping only its low 8 bits, so characters above
            // U+00FF lose their high byte.
            bytes = new byte[characters.Length];
            for (int index = wwbpct.dulxbi(0); index < characters.Length; index += wwbpct.dulxbi(1))
                bytes[index] = (byte)characters[index];
        }
        internal bool Matches(byte[] other)
        {
            int ownLength = bytes.Length;
            int otherLength = other.Length;
            // Differing lengths return before any byte is compared, so a prefix never matches.
            if (ownLength != otherLength)
                return wwbpct.dulxbi(0) != 0;
            for (int index = wwbpct.dulxbi(0); index < other.Length; index += wwbpct.dulxbi(1))
            {
                byte ownByte = bytes[index];
                byte otherByte = other[index];
                // The first differing byte ends the comparison; later bytes are not examined.
                if (ownByte != otherByte)
                    return wwbpct.dulxbi(0) != 0;
            }
            return wwbpct.dulxbi(1) != 0;
        }
        /// <summary>
        /// Equality is by byte content, delegating to Matches on the other instance's bytes.
        /// </summary>
        public bool Equals(SignatureBytes other) => Matches(other.bytes);
    }
    internal class MainBlock : BlockHeader
    {
        private byte byteField;
        private ushort wordField;
        private uint dwordField;
        private byte[] bytesField;
        public MainBlock(BlockHeader header, wwbmcv reader) : base(header, reader, (wwbmdj)(byte)wwbpct.dulxbi(33))
        {
            // New-format headers are rejected with wwbmat, so a MainBlock only exists for the
            // older format.
            if (IsNewFormat)
                throw new wwbmat(wwbpcs.dulxbi(458058));
        }
        /// <summary>
        /// The checked narrowing throws OverflowException when DataSize is negative or above
        /// uint.MaxValue.
        /// </summary>
        internal uint DataLength { get => checked((uint)DataSize); }
        internal byte ByteValue { get => byteField; private set => byteField = value; }
        internal ushort WordValue { get => wordField; private set => wordField = value; }
        internal uint DwordValue { get => dwordField; private set => dwordField = value; }
        internal byte[] Bytes { get => bytesField; private set => bytesField = value; }
    }
}

/*
 * Holds the decoded fields of a block header (type, format flag, checksum, kind, flags, sizes,
 * options) as read-only values. Create turns a reader that ends mid-header into a null result, and
 * VerifyChecksum compares a computed value against the stored checksum at a width that depends on
 * the format.
 */
using System;
using System.IO;
namespace IronPdf.Extensions
{
    internal partial class BlockHeader : wwbmdw
    {
        private readonly wwbmdj blockType;
        private readonly bool isNewFormat;
        private readonly uint checksum;
        private readonly byte headerKind;
        private readonly ushort flags;
        private readonly int headerSize;
        private readonly wwbmac options;
        private readonly uint extraSize;
        private readonly long dataSize;
        /// <summary>
        /// Only EndOfStreamException is turned into null, so callers must null-check; any other
        /// exception from the constructor still propagates.
        /// </summary>
        internal static BlockHeader Create(wwbmcv reader, bool newFormat, wwbmac blockOptions)
        {
            try
            {
                return new BlockHeader(reader, newFormat, blockOptions);
            }
            catch (EndOfStreamException)
            {
                return null;
            }
        }
        protected int GetRemainingBytes(wwbltk reader)
        {
            // Checked arithmetic throws OverflowException instead of wrapping if the conversion or
            // subtraction overflows.
            return checked(HeaderSize - (int)reader.cneflw);
        }
        private void VerifyChecksum(uint computed)
        {
            bool newFormat = IsNewFormat;
            // In the older format only the low 16 bits are compared, e.g. computed 0x12345678 is
            // checked as 0x5678.
            uint compared = newFormat ? computed : (ushort)computed;
            if (compared != Checksum)
                throw new wwbmat(wwbpcs.dulxbi(458067));
        }
        public wwbmdj tundqw { get => blockType; }
        protected bool IsNewFormat { get => isNewFormat; }
        protected uint Checksum { get => checksum; }
        internal byte HeaderKind { get => headerKind; }
        protected ushort Flags { get => flags; }
        /// <summary>
        /// True only when every bit of the mask is set; a mask of 0 always yields true.
        /// </summary>
        protected bool HasFlag(ushort flag) => (Flags & flag) == flag;
        protected int HeaderSize { get => headerSize; }
        internal wwbmac Options { get => options; }
        protected uint ExtraSize { get => extraSize; }
        protected long DataSize { get => dataSize; }
    }
}

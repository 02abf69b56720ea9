/*
 * A sealed Addr1Fix variant tagged as section data that rejects explicit-target records. Its
 * ReadValues decodes a fixed sequence of a 16-bit integer, two bytes and another 16-bit integer.
 */
namespace IronPdf.Extensions
{
    internal sealed class Addr1FixWithSecData : Addr1Fix
    {
        protected Addr1FixWithSecData(Addr1Fix originalFix, RelocationRecord originalRecord) :
            base(originalFix, originalRecord, Addr1FixType.SectionData)
        {
            // Any record whose base reports an explicit target is refused here with
            // InvalidFixupException.
            if (this.IsExplicitTarget)
            {
                throw new InvalidFixupException("Unexpected fixup record.");
            }
        }

        /// <summary>
        /// Values come off the stream in declaration order: 16 bits, 8 bits, 8 bits and 16 bits.
        /// Changing that order would misalign every later field.
        /// </summary>
        protected override void ReadValues(BinaryDataReader reader)
        {
            this.Field1 = reader.ReadInt16();
            this.Field2 = reader.ReadByte();
            this.Field3 = reader.ReadByte();
            this.Field4 = reader.ReadInt16();
        }

        internal short Field1 { get; private set; }

        internal byte Field2 { get; private set; }

        internal byte Field3 { get; private set; }

        internal short Field4 { get; private set; }
    }
}

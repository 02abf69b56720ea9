/*
 * A sealed Addr1Fix variant created from an existing fix and relocation record and tagged as block
 * data. It accepts only records without an explicit target. Its ReadValues pulls three single
 * bytes and then a 32-bit integer from the reader, in that fixed order.
 */
namespace IronPdf.Extensions
{
    internal sealed class Addr1FixWithBlockData : Addr1Fix
    {
        public Addr1FixWithBlockData(Addr1Fix originalFix, RelocationRecord originalRecord) :
            base(originalFix, originalRecord, Addr1FixType.BlockData)
        {
            // Construction throws InvalidFixupException when the base reports an explicit target,
            // so no instance ever exists for such a record.
            if (this.IsExplicitTarget)
            {
                throw new InvalidFixupException("Unexpected fixup record.");
            }
        }

        /// <summary>
        /// The read order sets the layout: BlockType, Field4 and BlockInstance as bytes, then
        /// Field2 as a 32-bit integer. Swapping any two reads would shift every value that follows.
        /// </summary>
        protected override void ReadValues(BinaryDataReader reader)
        {
            this.BlockType = reader.ReadByte();
            this.Field4 = reader.ReadByte();
            this.BlockInstance = reader.ReadByte();
            this.Field2 = reader.ReadInt32();
        }

        internal int Field2 { get; private set; }

        internal byte BlockType { get; private set; }

        internal byte Field4 { get; private set; }

        internal byte BlockInstance { get; private set; }
    }
}

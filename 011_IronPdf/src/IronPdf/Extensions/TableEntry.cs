/*
 * Holds one font table directory record: tag, checksum, offset and length, plus an optional table
 * object. Read and Create parse those four fields in that order, and Write emits them in the same
 * order, so reading and then writing keeps the record layout.
 */
namespace IronPdf.Extensions
{
    internal sealed class TableEntry
    {
        public uint Checksum;

        public FontTable Table;

        public int Length;

        public int Offset;

        public string Tag;

        public TableEntry()
        {

        }

        public TableEntry(string tag)
        {
            this.Tag = tag;
        }

        public void Read(FontReader reader)
        {
            this.Tag = reader.ReadTag();
            this.Checksum = reader.ReadUInt32();
            this.Offset = reader.ReadInt32();
            this.Length = (int)reader.ReadUInt32();
        }

        public static TableEntry Create(FontReader reader)
        {
            return new TableEntry
            {
                Tag = reader.ReadTag(),
                Checksum = reader.ReadUInt32(),
                Offset = reader.ReadInt32(),
                Length = (int)reader.ReadUInt32()
            };
        }

        public void Write(FontWriter writer)
        {
            writer.WriteTag(this.Tag);
            writer.WriteUInt32(this.Checksum);
            writer.WriteInt32(this.Offset);
            writer.WriteUInt32((uint)this.Length);
        }

        public int PaddedLength
        {
            get
            {
                // Addition binds tighter than &, so Length plus the first constant is masked by
                // the second.
                return this.Length + IntConstants.Get(7) & IntConstants.Get(36);
            }
        }
    }
}

/*
 * Holds one directory record. Read and Write handle tag, checksum, offset and length in the same
 * order.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// Represents an entry of the table directory of the OpenType font.
    /// </summary>
    internal class TableDirectoryEntry
    {
        public string Tag;
        public uint CheckSum;
        public int Offset;
        public int Length;
        public lvmuis Table;

        public TableDirectoryEntry()
        {
        }

        public TableDirectoryEntry(string tag) => Tag = tag;

        public int PaddedLength
        {
            // Adds one lvmxrj.dykfqh value to Length and masks the sum with another. Length itself
            // does not change.
            get => (Length + lvmxrj.dykfqh(18)) & lvmxrj.dykfqh(34);
        }

        public static TableDirectoryEntry Read(lvmuiq reader)
        {
            // Initializers run in order, so the reader is consumed field by field. Table stays
            // null.
            return new TableDirectoryEntry
            {
                Tag = reader.awlg(),
                CheckSum = reader.awle(),
                Offset = reader.awld(),
                Length = (int)reader.awle(),
            };
	}

	public void Write(FontTableWriter writer)
	{
		writer.WriteTag(this.Tag);
		writer.xrnbbp(this.CheckSum);
		writer.xrnbbs(this.Offset);
		// Length goes back out as unsigned, which reverses the cast made in Read.
		writer.xrnbbp((uint)this.Length);
	}
    }
}

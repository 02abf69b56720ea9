namespace IronPdf.Extensions
{
	/// <summary>
	/// Table directory record in a font file
	/// 
	/// eg
	/// 'cmap'
	/// </summary>
	internal class TableRecord
    {
        public uint Checksum;
        public ubeoxf Table;
        public int Length, Offset;
        public string Tag;

        public TableRecord()
		{
		}

		public TableRecord(string rea)
		{
			Tag = rea;
		}

		/// <summary>
		/// Reads one table directory record.
		/// </summary>
		/// <param name="reader">TTFStreamReader</param>
		public static TableRecord Read(ubeoxd reader)
		{
            return new TableRecord
                   {
                       Tag = reader.zjk(),
                       Checksum = reader.zji(),
                       Offset = reader.zjh(),
                       Length = (int)reader.zji(),
                   };
		}

		//Length padded to a 4byte boundary
		public int PaddedLength => Length + 3 & ~3;
	}
}

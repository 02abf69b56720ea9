namespace IronPdf.Extensions
{
    /// <summary> This is the directory table record that tells where the actual table data is.
    /// </summary>
    internal class TableDirectoryEntry
    {
        /// <summary> The table checksum (4 bytes)
        /// </summary>
        public uint CheckSum;
        /// <summary>A reference to the actual table</summary>
        public pwwesr Table;

        /// <summary> The table length</summary>
        public int Length;
        /// <summary>The number of bytes from the beginning of the font file to the beginning of the table
        /// </summary>
        public int Offset;
        /// <summary>The table tag</summary>

        public string Tag;
        public TableDirectoryEntry()
        {
        }
        public TableDirectoryEntry(string tag)
        {
            Tag = tag;
        }
        public void Read(pwwesp reader)
        {
            Tag = reader.zjl();
            CheckSum = reader.zjj();
            Offset = reader.zji();
            Length = unchecked((int)(reader.zjj()));
        }

        public static TableDirectoryEntry ReadEntry(pwwesp reader)
        {
            return new TableDirectoryEntry() { Tag = reader.zjl(), CheckSum = reader.zjj(), Offset = reader.zji(), Length = unchecked((int)(reader.zjj())) };
        }

        /// <summary>Write the table entry</summary>
        /// <param name="writer"></param>
        public void Write(FontWriter writer)
        {
            writer.WriteTag(Tag);
            writer.qqjklk(CheckSum);
            writer.qqjkll(Offset);
            writer.qqjklk(unchecked((uint)(Length)));
        }

        /// <summary>
        /// The table length padded to a four-byte boundary
        /// </summary>
        public int PaddedLength
        {
            get
            {
                return (Length + pwweyq.fcnweh(6)) & pwweyq.fcnweh(36);
            }
        }
        internal static int ResolveValue(int value)
        {
            int key = value;
            switch (key - (unchecked(~((-1566437960 >> 3) - -117866076)) - 77938538))
            {
                case 0:
                    return -15488 >> 6;
                case 4:
                    return (unchecked(~(-1608189066 + 442868584 - -506855266) - 658465461));
                case 6:
                    return (~-81285532 ^ -81285482);
                case 8:
                    return (unchecked(~(-762815687 + 409318954) + -296989812 - 202343921) ^ 145836849);
                case 9:
                    return (unchecked(-(92280670 + -92280422)));
                case 10:
                    return (~(unchecked(-329469487 + -226169446) ^ -555638908));
                case 11:
                    return (unchecked(-(-(262467937) + -14732391 ^ -277200183)));
                case 12:
                    return (unchecked(((63924948 ^ 133285566) + -71218186) >> 3));
            }

            return (unchecked(-(-29255931 + 29255932)));
        }
    }
}

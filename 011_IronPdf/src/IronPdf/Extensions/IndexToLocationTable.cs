/*
 * Represents the loca table. Reading turns either stored format into plain byte offsets in
 * LocaTable. PrepareForWrite encodes LocaTable again in the format chosen by ShortIndex and
 * computes the checksum, and Write copies those prepared bytes.
 */
namespace IronPdf.Extensions
{
    internal class IndexToLocationTable : OpenTypeFontTable
    {
        #region general

        public const string TableTag = "loca";

        private byte[] _bytes;

        /// <summary>
        /// Holds the glyphs offsets. Glyf i goes from LocaTable[i] to LocaTable[i+1];
        /// </summary>
        internal int[] LocaTable;

        /// <summary>
        /// Indicates whether the offsets are stored in the short format.
        /// </summary>
        public bool ShortIndex;

        #endregion

        #region tables creation

        public IndexToLocationTable()
            : base(null, "loca") => DirectoryEntry.Tag = "loca";

        public IndexToLocationTable(OpenTypeFontData ttFile)
            : base(ttFile, "loca")
        {
            // Uses the source font's directory entry for loca, so Read gets the table's real
            // offset and length.
            DirectoryEntry = FontData.TableDictionary["loca"];
            Read();
        }

        #endregion

        #region overriden

        public override void PrepareForWrite()
        {
            DirectoryEntry.Offset = 0;
            // The length comes from the entry count. For example, 5 offsets take 10 bytes in short
            // form and 20 in long form.
            if (ShortIndex)
                DirectoryEntry.Length = LocaTable.Length * 2;
            else
                DirectoryEntry.Length = LocaTable.Length * 4;
            // Sized to the padded length; the padding bytes stay zero.
            _bytes = new byte[DirectoryEntry.PaddedLength];
            int num2 = 0;
            var length = LocaTable.Length;
            if (ShortIndex)
            {
                for (int i = 0; i < length; i++)
                {
                    // The short form stores half the byte offset, so offsets must be even. For
                    // example, offset 300 is stored as 150, written as 00 96.
                    int num3 = LocaTable[i] / 2;
                    _bytes[num2++] = (byte)(num3 >> 8);
                    _bytes[num2++] = (byte)num3;
                }
            }
            else
            {
                for (int j = 0; j < length; j++)
                {
                    int num4 = LocaTable[j];
                    _bytes[num2++] = (byte)(num4 >> 24);
                    _bytes[num2++] = (byte)(num4 >> 16);
                    _bytes[num2++] = (byte)(num4 >> 8);
                    _bytes[num2++] = (byte)num4;
                }
            }

            // The checksum covers the padded buffer, the same bytes that Write sends.
            DirectoryEntry.CheckSum = CalcChecksum(_bytes);
        }

        public void Read()
        {
            try
            {
                // A head indexToLocFormat of 0 means 16-bit entries, so the head table must be
                // read before this one.
                ShortIndex = FontData.Head.IndexToLocFormat == 0;
                FontData.Position = DirectoryEntry.Offset;
                if (ShortIndex)
                {
                    int num = DirectoryEntry.Length / 2;
                    LocaTable = new int[num];
                    for (int i = 0; i < num; i++)
                    {
                        // Doubled straight away so that LocaTable holds byte offsets in both
                        // formats.
                        LocaTable[i] = 2 * FontData.ReadUFWord();
                    }
                }
                else
                {
                    int num2 = DirectoryEntry.Length / 4;
                    LocaTable = new int[num2];
                    for (int j = 0; j < num2; j++)
                    {
                        LocaTable[j] = FontData.ReadLong();
                    }
                }
            }
            catch (System.Exception)
            {
                GetType();
                throw;
            }
        }

        public override void Write(FontTableWriter os)
        {
            // Needs PrepareForWrite to run first, because that is where _bytes is built.
            os.Write(_bytes, 0, DirectoryEntry.PaddedLength);
        }
        #endregion
    }
}

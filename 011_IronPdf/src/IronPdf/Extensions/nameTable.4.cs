/*
 * Extracts the family, subfamily and full font names from a font's naming table. The constructor
 * runs ReadTable, which reads the header and then each name record through the shared reader. It
 * copies each record's string bytes straight from the source buffer, so the reader stays on the
 * record array. Only records for the Unicode and Windows platforms with language 1033 are used.
 * They are decoded as big-endian UTF-16, and the first non-empty match for each name is kept.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    sealed class nameTable : Table
    {
        /// <summary>
        /// These stay empty strings when no matching record is found.
        /// </summary>
        public string FamilyName = string.Empty;
        public string SubfamilyName = string.Empty;
        public string LongName = string.Empty;
        private byte[] strings;
        public ushort format;
        public ushort stringoffset;
        public ushort nameRecordCount;
        ///<summary>name</summary>
        public const string NAME = "name";

        public nameTable(DirectoryEntry entry)
            : base(entry, nameTable.NAME)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            int i;
            byte[] btmp;
            try
            {
                strings = new byte[metaData.Length];
                Buffer.BlockCopy(reader.source.data, metaData.offset, strings, 0, metaData.length);
                format = reader.ReadUSHORT();
                nameRecordCount = reader.ReadUSHORT();
                // This is the offset of string storage from the start of the table. Each record's
                // Offset is added to it and to the table's offset in the source data.
                stringoffset = reader.ReadUSHORT();
                for (i = 0; (i < nameRecordCount); i++)
                {
                    nameRecordStruct record = _decodenameRecordStruct();
                    btmp = new byte[record.Length];
                    // Example: with the table at 1000, stringoffset 78 and a record Offset of 20,
                    // record.Length bytes are copied starting at byte 1098 of the source data.
                    Buffer.BlockCopy(reader.source.data, (metaData.offset + stringoffset + record.Offset), btmp, 0,
                        record.Length);
                    if ((record.PlatformID != 0) && (record.PlatformID != 3))
                    {
                        continue;
                    }
                    // The IsNullOrEmpty test keeps the first matching record, so later duplicates
                    // for the same name and language do not overwrite it.
                    if (((record.NameID == 1) && (record.LanguageID == 1033)))
                    {
                        if(String.IsNullOrEmpty(FamilyName)) FamilyName = Encoding.BigEndianUnicode.GetString(btmp, 0, btmp.Length);
                    }
                    if (((record.NameID == 2) && (record.LanguageID == 1033)))
                    {
                        if(String.IsNullOrEmpty(SubfamilyName)) SubfamilyName = Encoding.BigEndianUnicode.GetString(btmp, 0, btmp.Length);
                    }

                    if (((record.NameID == 4) && (record.LanguageID == 1033)))
                    {
                        if (String.IsNullOrEmpty(LongName)) {
                            LongName = Encoding.BigEndianUnicode.GetString(btmp, 0, btmp.Length);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }

        }

        /// <summary>
        /// Reads the six unsigned 16-bit fields of one 12-byte name record in table order, which
        /// leaves the reader at the start of the next record.
        /// </summary>
        private nameRecordStruct _decodenameRecordStruct()
        {
            nameRecordStruct somenameRecordStruct = new nameRecordStruct();
            somenameRecordStruct.PlatformID = reader.ReadUSHORT();
            somenameRecordStruct.EncodingID = reader.ReadUSHORT();
            somenameRecordStruct.LanguageID = reader.ReadUSHORT();
            somenameRecordStruct.NameID = reader.ReadUSHORT();
            somenameRecordStruct.Length = reader.ReadUSHORT();
            somenameRecordStruct.Offset = reader.ReadUSHORT();
            return somenameRecordStruct;
        }

        private class nameRecordStruct
        {
            public ushort PlatformID;
            public ushort EncodingID;
            public ushort LanguageID;
            public ushort NameID;
            public ushort Length;
            public ushort Offset;
        }
    }
}

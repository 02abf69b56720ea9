/*
 * Copies the table bytes out of the font buffer, reads a three-value header and then RecordCount
 * name records, and keeps the family, subfamily and full names from records on accepted platforms
 * with one language ID. Each record's string bytes come from the font buffer at the table start
 * plus StringOffset plus the record's Offset, and are decoded as big-endian UTF-16. Any failure
 * surfaces as InvalidOperationException with the cause inside.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal class NameTable : dttmgr
    {
        public string FamilyName = string.Empty;
        public string SubfamilyName = string.Empty;
        public string FullName = string.Empty;
        public ushort RecordCount;
        public ushort StringOffset;
        private byte[] tableData;
        public ushort Format;

        public const string TableTag = "name";

        public NameTable(dttmgq font) : base(font, dttmlo.bbcvlm("", 61083))
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try
            {
                // Only yqvhki bytes are copied into the array, starting at the table's position
                // yqvhkh in the shared buffer.
                tableData = new byte[xojgmg.nepfkp];
                Buffer.BlockCopy(xojgmf.xpxmqw.vkrmbz, xojgmg.yqvhkh, tableData,
                    dttmln.egwpxv(0), xojgmg.yqvhki);

                Format = xojgmf.afye();
                RecordCount = xojgmf.afye();
                StringOffset = xojgmf.afye();

                for (int index = dttmln.egwpxv(0); index < RecordCount; index += dttmln.egwpxv(2))
                {
                    NameRecord record = ReadNameRecord();
                    byte[] data = new byte[record.Length];
                    // The copy happens before the platform filter, so a record whose byte range
                    // runs past the buffer throws even if it would have been skipped.
                    Buffer.BlockCopy(xojgmf.xpxmqw.vkrmbz, xojgmg.yqvhkh + StringOffset +
                        record.Offset, data, dttmln.egwpxv(0), record.Length);

                    if (record.PlatformId != 0 && record.PlatformId != dttmln.egwpxv(22))
                        continue;

                    // The IsNullOrEmpty check keeps the first match, and a later record can
                    // replace a name only if the earlier one decoded to an empty string.
                    if (record.NameId == dttmln.egwpxv(2) && record.LanguageId == dttmln.egwpxv(1957) &&
                        string.IsNullOrEmpty(FamilyName))
                    {
                        FamilyName = Encoding.BigEndianUnicode.GetString(data, dttmln.egwpxv(0), data.Length);
                    }

                    if (record.NameId == dttmln.egwpxv(5) && record.LanguageId == dttmln.egwpxv(1957) &&
                        string.IsNullOrEmpty(SubfamilyName))
                    {
                        SubfamilyName = Encoding.BigEndianUnicode.GetString(data, dttmln.egwpxv(0), data.Length);
                    }

                    if (record.NameId == dttmln.egwpxv(1) && record.LanguageId == dttmln.egwpxv(1957) &&
                        string.IsNullOrEmpty(FullName))
                    {
                        FullName = Encoding.BigEndianUnicode.GetString(data, dttmln.egwpxv(0), data.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(dttlyg.akbtpt, ex);
            }
        }

        /// <summary>
        /// Object-initializer assignments run in the order written, so the six values are taken as
        /// PlatformId, EncodingId, LanguageId, NameId, Length, Offset.
        /// </summary>
        private NameRecord ReadNameRecord() => new NameRecord()
        {
            PlatformId = xojgmf.afye(), EncodingId = xojgmf.afye(), LanguageId = xojgmf.afye(), NameId = xojgmf.afye(),
            Length = xojgmf.afye(), Offset = xojgmf.afye()
        };

        private class NameRecord
        {
            public ushort PlatformId;
            public ushort EncodingId;
            public ushort LanguageId;
            public ushort NameId;
            public ushort Length;
            public ushort Offset;
        }
    }
}

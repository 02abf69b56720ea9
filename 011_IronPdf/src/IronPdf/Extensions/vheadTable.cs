/*
 * Parses a font's vertical header table during construction: a 16.16 fixed version, then sixteen
 * 16-bit fields in table order, 36 bytes in all, read through the shared reader. Read failures are
 * rethrown as InvalidOperationException with the cause as the inner exception.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class vheadTable : Table
    {
        public int version;
        public short ascent;
        public short descent;
        public short lineGap;
        public ushort advanceHeightMax;
        public short minTopSideBearing;
        public short minBottomSideBearing;
        public short yMaxExtent;
        public short caretSlopeRise;
        public short caretSlopeRun;
        public short caretOffset;
        public short reserved1;
        public short reserved2;
        public short reserved3;
        public short reserved4;
        public short metricDataFormat;
        public ushort numOfLongVerMetrics;
        ///<summary>vhea</summary>
        public const string NAME = "vhea";

        public vheadTable(DirectoryEntry table_entry)
            : base(table_entry, vheadTable.NAME)
        {
            ReadTable();
        }

        public void ReadTable()
        {
            try {
                // The version is stored raw, so version 1.0 reads as 65536 (0x00010000).
                version = reader.ReadFixed();
                ascent = reader.ReadFWORD();
                descent = reader.ReadFWORD();
                lineGap = reader.ReadFWORD();
                advanceHeightMax = reader.ReadUFWORD();
                minTopSideBearing = reader.ReadFWORD();
                minBottomSideBearing = reader.ReadFWORD();
                yMaxExtent = reader.ReadFWORD();
                caretSlopeRise = reader.ReadSHORT();
                caretSlopeRun = reader.ReadSHORT();
                caretOffset = reader.ReadSHORT();
                // The four reserved fields hold no data, but they must still be read to keep the
                // reader aligned for metricDataFormat and numOfLongVerMetrics.
                reserved1 = reader.ReadSHORT();
                reserved2 = reader.ReadSHORT();
                reserved3 = reader.ReadSHORT();
                reserved4 = reader.ReadSHORT();
                metricDataFormat = reader.ReadSHORT();
                // This counts the full vertical metric entries at the start of the vertical
                // metrics table.
                numOfLongVerMetrics = reader.ReadUSHORT();
            } catch (Exception e) {
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }
        }
    }

}

/*
 * Reads per-glyph metric entries followed by trailing side bearings, using counts from the
 * horizontal header and maximum-profile tables that the reader already holds.
 */
using System;

namespace IronPdf.Extensions
{
    sealed class vmtxTable : Table
    {
        public vMetricsStruct[] verticalMetricsArray;
        public short[] leftSideBearingArray;
        ///<summary>vmtx</summary>
        public const string NAME = "vmtx";

        public vmtxTable(DirectoryEntry entry)
            : base(entry, vmtxTable.NAME)
        {
            ReadTable();
            throw new NotImplementedException(Resources.MessageNotImplemented);
        }

        public void ReadTable()
        {
            try {
                hheaTable horizontalHead = reader.horizontalHeadTable;
                maxpTable maximumProfile = reader.maximumProfileTable;
                // Both tables must be read before this one. If either is null, nothing is read and
                // both arrays stay null.
                if (horizontalHead != null && maximumProfile != null) {
                    int metricsCount = horizontalHead.numberOfHMetrics;
                    // Example: 300 glyphs and 250 metric entries leave 50 trailing bearings. When
                    // the metric entries cover every glyph, the count is zero or negative and
                    // leftSideBearingArray stays null.
                    int bearingCount = (maximumProfile.numGlyphs - metricsCount);
                    verticalMetricsArray = new vMetricsStruct[metricsCount];
                    for (int i = 0; i < metricsCount; i++) {
                        verticalMetricsArray[i] = new vMetricsStruct(reader);
                    }
                    if (bearingCount > 0) {
                        leftSideBearingArray = new short[bearingCount];
                        for (int i = 0; i < bearingCount; i++) {
                            leftSideBearingArray[i] = reader.ReadFWORD();
                        }
                    }
                }
            } catch (Exception e) {
                throw new InvalidOperationException(Resources.MessageReadingTableError, e);
            }
        }
    }
}

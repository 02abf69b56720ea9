/*
 * Reads horizontal metrics: one advance-width and left-side-bearing pair per long metric, then
 * bare left-side bearings for the remaining glyphs. TableLongHorMetric takes its counts from the
 * font's horizontal header and maximum profile tables, which must already be loaded. Each value is
 * read in sequence from the font's current stream position.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TableLongHorMetricEntry : TrueTypeFontTable
    {
        public const string TableTag = "----";
        public ushort advanceWidth;
        public short lsb;

        public TableLongHorMetricEntry(TrueTypeFont sfnt) : base(sfnt, TableTag)
        {
            read();
        }

        /// <summary>
        /// Reads an unsigned 16-bit value and then a signed one, in the order of the pair on disk.
        /// </summary>
        public void read()
        {
            try
            {
                advanceWidth = _sfnt.ReadUFWord();
                lsb = _sfnt.ReadFWord();
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(ExceptionReporting.CUSTOMER_ERR_MSG, e);
            }
        }
    }

    internal sealed class TableLongHorMetric : TrueTypeFontTable
    {
        public TableLongHorMetric(TrueTypeFont sfnt) : base(sfnt, TableTag)
        {
            read();
        }

        public const string TableTag = "hmtx";

        public TableLongHorMetricEntry[] hMetrics;
        public short[] leftSideBearing;

        public void read()
        {
            try
            {
                var hh = _sfnt.HorizontalHeaderTable;
                var dp = _sfnt.MaximumProfileTable;
                // If either count source is missing, nothing is read and both arrays stay null.
                if (hh == null || dp == null)
                {
                    return;
                }
                int hMetricCount = hh.numberOfHMetrics;
                // Example: 300 glyphs and 250 metrics read 250 pairs and then 50 bearings. A
                // difference of zero or less leaves leftSideBearing null.
                int diff = dp.glyphCount - hMetricCount;
                hMetrics = new TableLongHorMetricEntry[hMetricCount];
                for (int i = 0; i < hMetricCount; i++)
                {
                    hMetrics[i] = new TableLongHorMetricEntry(_sfnt);
                }
                if (diff > 0)
                {
                    leftSideBearing = new short[diff];
                    for (int j = 0; j < diff; j++)
                    {
                        leftSideBearing[j] = _sfnt.ReadFWord();
                    }
                }
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(ExceptionReporting.CUSTOMER_ERR_MSG, e);
            }
        }
    }
}

/*
 * Reads the horizontal header table's fields in sequence from the font reader when constructed,
 * rethrowing any read error as an InvalidOperationException. The assignment order follows the
 * table layout, so every field depends on the ones before it having consumed the right number of
 * bytes.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class HorizontalHeaderTable : FontTable
    {
        public const string TableTag = @"hhea";
        public int Version;
        public short Ascender;
        public short Descender;
        public short LineGap;
        public ushort AdvanceWidthMax;
        public short MinLeftSideBearing;
        public short MinRightSideBearing;
        public short XMaxExtent;
        public short CaretSlopeRise;
        public short CaretSlopeRun;
        public short CaretOffset;
        public short Reserved1;
        public short Reserved2;
        public short Reserved3;
        public short Reserved4;
        public short MetricDataFormat;
        public ushort HorizontalMetricCount;

        public HorizontalHeaderTable(jbzacv font) : base(font, jbzaiz.upnwfu(@"", 57423))
        {
            Read();
        }

        public void Read()
        {
            try
            {
                Version = font.yxi();
                // Ascender through XMaxExtent are read with yxj and yxk, while the caret and
                // reserved fields below use yxc. Swapping these calls changes how those values are
                // decoded.
                Ascender = font.yxj();
                Descender = font.yxj();
                LineGap = font.yxj();
                AdvanceWidthMax = font.yxk();
                MinLeftSideBearing = font.yxj();
                MinRightSideBearing = font.yxj();
                XMaxExtent = font.yxj();
                CaretSlopeRise = font.yxc();
                CaretSlopeRun = font.yxc();
                CaretOffset = font.yxc();
                // The reserved values are read even though they carry no data, so MetricDataFormat
                // and HorizontalMetricCount land on the right bytes.
                Reserved1 = font.yxc();
                Reserved2 = font.yxc();
                Reserved3 = font.yxc();
                Reserved4 = font.yxc();
                MetricDataFormat = font.yxc();
                // HorizontalMetricCount is the last field and gives the number of entries in the
                // horizontal metrics table.
                HorizontalMetricCount = font.yxd();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}

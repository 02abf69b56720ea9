/*
 * Reads one advance width and left side bearing pair from the font reader's current position
 * during construction. It uses yxk and yxj, the readers the horizontal header uses for its metric
 * fields, and rethrows read errors wrapped in an InvalidOperationException.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class HorizontalMetric : FontTable
    {
        public ushort AdvanceWidth;
        public short LeftSideBearing;
        public const string TableTag = @"----";

        public HorizontalMetric(jbzacv font) : base(font, jbzaiz.upnwfu(@"", 62700))
        {
            Read();
        }

        public void Read()
        {
            try
            {
                AdvanceWidth = font.yxk();
                LeftSideBearing = font.yxj();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}

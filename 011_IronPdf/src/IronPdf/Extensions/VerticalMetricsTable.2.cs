/*
 * Reads per-glyph vertical metrics, sizing them from two objects reached through ynjtvk: fduqfr
 * supplies the long-metric count in ynjtxj, and fduqfn supplies the glyph total NumGlyphs. The
 * constructor calls ReadVerticalMetrics right after the base constructor.
 */
namespace IronPdf.Extensions
{
    using System;
    internal class VerticalMetricsTable : nexasx
    {
        public const string Tag = "vmtx";
        public nexate[] VerticalMetrics;
        public short[] TopSideBearings;
        public VerticalMetricsTable(nexasv font)
            : base(font, nexayx.ecopfq(nexawu.nexajb, 62403))
        {
            ReadVerticalMetrics();
            throw new NotSupportedException(nexayx.ecopfq(nexawu.nexajb, 57532));
        }

        // https://www.microsoft.com/typography/otspec/vmtx.htm
        // "vmtx" — Vertical Metrics Table
        // http://msdn.microsoft.com/en-us/library/ms933404.aspx (pg 311)
        public void ReadVerticalMetrics()
        {
            try
            {
                int extraCount;
                int i;
                nexatd verticalHeader = ynjtvk.fduqfr;
                MaximumProfileTable maximumProfile = ynjtvk.fduqfn;
                // If either object is null, nothing is read and both arrays stay null.
                if (verticalHeader != null && maximumProfile != null)
                {
                    int longMetricsCount = verticalHeader.ynjtxj;
                    // ushort minus int gives an int, so a long-metric count above NumGlyphs goes
                    // negative and skips the bearings. NumGlyphs 100 with ynjtxj 80 gives 80
                    // records, then 20 shorts; 80 with 80 leaves TopSideBearings null.
                    extraCount = maximumProfile.NumGlyphs - longMetricsCount;
                    VerticalMetrics = new nexate[longMetricsCount];
                    for (i = 0; i < longMetricsCount; ++i)
                        VerticalMetrics[i] = new nexate(ynjtvk);
                    if (extraCount > 0)
                    {
                        TopSideBearings = new short[extraCount];
                        for (i = 0; i < extraCount; ++i)
                            TopSideBearings[i] = ynjtvk.zki();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(nexajh.qdynlp, ex);
            }
        }
    }
}

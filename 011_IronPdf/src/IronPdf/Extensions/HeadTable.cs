/*
 * Parses the font header and the horizontal header field by field from the font's current stream
 * position, wrapping any read failure in InvalidOperationException. The reads must stay in exact
 * on-disk order and count, because each read advances the stream and every later field would shift
 * if one were dropped or reordered. TableHHea's numberOfHMetrics supplies TableLongHorMetric's
 * count, so the horizontal header has to be parsed before the metrics table.
 */
using System;


namespace IronPdf.Extensions
{
    internal sealed class TableHead : TrueTypeFontTable
    {
        public const string TableTag = "head";
        public int Version;
        public int FontRevision;
        public uint CheckSumAdjustment;
        public uint MagicNumber;
        public ushort Flags;
        public ushort UnitsPerEm;
        public long Created;
        public long Modified;
        public short XMin;
        public short YMin;
        public short XMax;
        public short YMax;
        public ushort MacStyle;
        public ushort LowestRecPpem;
        public short FontDirectionHint;
        public short IndexToLocFormat;
        public short GlyphDataFormat;

        public TableHead(TrueTypeFont sfnt) : base(sfnt, TableTag)
        {
            read();
        }
        public void read()
        {
            try
            {
                Version = _sfnt.ReadFixed();
                FontRevision = _sfnt.ReadFixed();
                CheckSumAdjustment = _sfnt.ReadUInt32();
                MagicNumber = _sfnt.ReadUInt32();
                Flags = _sfnt.ReadUInt16();
                // Design units per em, the scale for XMin through YMax below and for other metric
                // values in the font.
                UnitsPerEm = _sfnt.ReadUInt16();
                // Both timestamps are kept as the raw long returned by ReadLongDateTime and are
                // not converted to DateTime.
                Created = _sfnt.ReadLongDateTime();
                Modified = _sfnt.ReadLongDateTime();
                XMin = _sfnt.ReadInt16();
                YMin = _sfnt.ReadInt16();
                XMax = _sfnt.ReadInt16();
                YMax = _sfnt.ReadInt16();
                MacStyle = _sfnt.ReadUInt16();
                LowestRecPpem = _sfnt.ReadUInt16();
                FontDirectionHint = _sfnt.ReadInt16();
                // In the TrueType format, 0 selects short and 1 selects long offsets in the glyph
                // location table; nothing here checks the value.
                IndexToLocFormat = _sfnt.ReadInt16();
                GlyphDataFormat = _sfnt.ReadInt16();
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(ExceptionReporting.CUSTOMER_ERR_MSG, e);
            }
        }
    }

    internal sealed class TableHHea : TrueTypeFontTable
    {
        public const string TableTag = "hhea";
        public int Version;

        public short Ascender;
        public short Descender;
        public short LineGap;
        public ushort advanceWidthMax;
        public short MinLeftSideBearing;
        public short MinRightSideBearing;
        public short xMaxExtent;
        public short CaretSlopeRise;
        public short CaretSlopeRun;
        public short CaretOffset;
        public short Reserved1;
        public short Reserved2;
        public short Reserved3;
        public short Reserved4;
        public short MetricDataFormat;
        public ushort numberOfHMetrics;

        public TableHHea(TrueTypeFont sfnt) : base(sfnt, TableTag)
        {
            read();
        }
        public void read()
        {
            try
            {
                Version = _sfnt.ReadFixed();

                Ascender = _sfnt.ReadFWord();
                Descender = _sfnt.ReadFWord();
                LineGap = _sfnt.ReadFWord();
                advanceWidthMax = _sfnt.ReadUFWord();
                MinLeftSideBearing = _sfnt.ReadFWord();
                MinRightSideBearing = _sfnt.ReadFWord();
                xMaxExtent = _sfnt.ReadFWord();

                CaretSlopeRise = _sfnt.ReadInt16();
                CaretSlopeRun = _sfnt.ReadInt16();
                CaretOffset = _sfnt.ReadInt16();

                // The reserved fields are read only to step past them, so that MetricDataFormat
                // and numberOfHMetrics land on the right bytes.
                Reserved1 = _sfnt.ReadInt16();
                Reserved2 = _sfnt.ReadInt16();
                Reserved3 = _sfnt.ReadInt16();
                Reserved4 = _sfnt.ReadInt16();

                MetricDataFormat = _sfnt.ReadInt16();
                // Number of full advance and bearing pairs; TableLongHorMetric reads exactly this
                // many entries.
                numberOfHMetrics = _sfnt.ReadUInt16();
            }
            catch (Exception e)
            {
                throw new InvalidOperationException(ExceptionReporting.CUSTOMER_ERR_MSG, e);
            }
        }
    }
}

/*
 * Parses the font header table's fields in their fixed order from FontData's current position, as
 * soon as the table is constructed, and stores them as public fields. Any read failure is rethrown
 * as InvalidOperationException with FontErrors.InvalidFontData.
 */
using System;
namespace IronPdf.Extensions
{
    internal class HeadTable : FontTable
    {
        public const string Tag = 
        "head";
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
        public HeadTable(FontData font) : base(font,
        pwweyr.bddbwd("", 62833))
        {
            Read();
        }
        /// <summary>
        /// Each Read call consumes bytes in sequence, so reordering these lines would assign every
        /// later field the wrong value.
        /// </summary>
        public void Read()
        {
            try
            {
                Version = Data.ReadFixed();
                FontRevision = Data.ReadFixed();
                CheckSumAdjustment = Data.ReadUInt32();
                MagicNumber = Data.ReadUInt32();
                Flags = Data.ReadUInt16();
                UnitsPerEm = Data.ReadUInt16();
                // Created and Modified keep the raw long values that ReadLongDateTime returns,
                // with no conversion to DateTime.
                Created = Data.ReadLongDateTime();
                Modified = Data.ReadLongDateTime();
                XMin = Data.ReadInt16();
                YMin = Data.ReadInt16();
                XMax = Data.ReadInt16();
                YMax = Data.ReadInt16();
                MacStyle = Data.ReadUInt16();
                LowestRecPpem = Data.ReadUInt16();
                FontDirectionHint = Data.ReadInt16();
                // In the OpenType head table, 0 here means short loca offsets and 1 means long;
                // this class only records the value.
                IndexToLocFormat = Data.ReadInt16();
                GlyphDataFormat = Data.ReadInt16();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(FontErrors.InvalidFontData, ex);
            }
        }
    }
}

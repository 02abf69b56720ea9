/*
 * Reads the font header table field by field during construction, straight from the font reader at
 * its current position. The assignments follow the table's byte layout, so reordering them or
 * changing a reader call shifts every later field. Any read failure is rethrown as an
 * InvalidOperationException wrapping the cause.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class HeadTable : FontTable
    {
        public const string TableTag = @"head";
        public int Version;
        public int FontRevision;
        public uint ChecksumAdjustment;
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

        public HeadTable(jbzacv font) : base(font, jbzaiz.upnwfu(@"", 61277))
        {
            Read();
        }

        public void Read()
        {
            try
            {
                // Version and FontRevision are both read with yxi into int fields, and they
                // consume the first bytes of the table.
                Version = font.yxi();
                FontRevision = font.yxi();
                // ChecksumAdjustment and MagicNumber are the two unsigned values read with yxf.
                ChecksumAdjustment = font.yxf();
                MagicNumber = font.yxf();
                Flags = font.yxd();
                UnitsPerEm = font.yxd();
                // Created and Modified are the only fields stored as long, and each is read with
                // yxg.
                Created = font.yxg();
                Modified = font.yxg();
                // The bounding box values are signed and read with yxc, in the order XMin, YMin,
                // XMax, YMax.
                XMin = font.yxc();
                YMin = font.yxc();
                XMax = font.yxc();
                YMax = font.yxc();
                MacStyle = font.yxd();
                LowestRecPpem = font.yxd();
                FontDirectionHint = font.yxc();
                // IndexToLocFormat is kept as the raw signed value read from the table.
                IndexToLocFormat = font.yxc();
                GlyphDataFormat = font.yxc();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}

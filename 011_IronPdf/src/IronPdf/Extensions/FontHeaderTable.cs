using System;
using System.Diagnostics.CodeAnalysis;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The &#39;head&#39; table.
    /// </summary>
    internal sealed class FontHeaderTable : OpenTypeTable
    {
        /// <summary>The tag &#39;head&#39;.</summary>
        public const string Tag = "head";

        /// <summary>Gets the table version.</summary>
        public int Version;
        /// <summary>Gets the font revision.</summary>
        public int FontRevision;
        /// <summary>Gets the checksum adjustment.</summary>
        public uint ChecksumAdjustment;
        /// <summary>Gets the magic number.</summary>
        public uint MagicNumber;

        /// <summary>Gets a set of font flags.</summary>
        public ushort Flags;
        /// <summary>
        /// Gets the number of font design units per em unit.
        /// </summary>
        public ushort UnitsPerEm;

        /// <summary>
        /// Gets the creation time.
        /// </summary>
        public long Created;
        /// <summary>
        /// Gets the modification time.
        /// </summary>
        public long Modified;

        /// <summary>Gets the minimum x of all glyph bounding boxes.</summary>
        public short XMin;
        /// <summary>Gets the minimum y of all glyph bounding boxes.</summary>
        public short YMin;
        /// <summary>Gets the maximum x of all glyph bounding boxes.</summary>
        public short XMax;
        /// <summary>Gets the maximum y of all glyph bounding boxes.</summary>
        public short YMax;

        /// <summary>Gets the style mask.</summary>
        public ushort StyleMask;
        /// <summary>
        /// Gets the smallest readable size in pixels.
        /// </summary>
        public ushort LowestRecommendedPpem;

        /// <summary>
        /// Gets the font direction hint.
        /// </summary>
        public short FontDirectionHint;
        /// <summary>
        /// Gets the format of the location index.
        /// </summary>
        public short IndexToLocationFormat;

        /// <summary>Gets the format of the glyph data in the font.</summary>
        public short GlyphDataFormat;

        public FontHeaderTable(vswpwr file) : base(file, vswqqi.ymnhmw("", 60070))
        {
            ReadTable();
        }

        /// <summary>
        /// Reads the 'head' table.
        /// </summary>
        public void ReadTable()
        {
            try
            {
                this.Version = this.fontFile.vduuis();
                this.FontRevision = this.fontFile.vduuis();
                this.ChecksumAdjustment = this.fontFile.vduuir();
                this.MagicNumber = this.fontFile.vduuir();
                this.Flags = this.fontFile.vduuip();
                this.UnitsPerEm = this.fontFile.vduuip();
                this.Created = this.fontFile.vduuiv();
                this.Modified = this.fontFile.vduuiv();
                this.XMin = this.fontFile.vduuio();
                this.YMin = this.fontFile.vduuio();
                this.XMax = this.fontFile.vduuio();
                this.YMax = this.fontFile.vduuio();
                this.StyleMask = this.fontFile.vduuip();
                this.LowestRecommendedPpem = this.fontFile.vduuip();
                this.FontDirectionHint = this.fontFile.vduuio();
                this.IndexToLocationFormat = this.fontFile.vduuio();
                this.GlyphDataFormat = this.fontFile.vduuio();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(vswpnd.qnxohk, ex);
            }
        }
    }
}

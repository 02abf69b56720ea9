namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'vhea' table contains information needed to layout fonts whose characters are written vertically,
    /// or whose vertical flow differs from the normal horizontal flow.
    /// This table contains a version number (equal to 0x00010000) and various metrics that are used in vertical text layout.
    /// </summary>
    internal sealed partial class jbzadg
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "vhea";

        /// <summary>0x00010000 (1.0) for version 1.0.</summary>
        public int pqjtaw;

        /// <summary>Distance in font design units to the left boundary of the font. Typically 0.</summary>
        public short pqjtax;

        /// <summary>The vertical coordinate of the top of the tallest glyph.</summary>
        public short pqjtay;

        /// <summary>The vertical coordinate of the top of a glyph's cap height.</summary>
        public short pqjtaz;

        /// <summary>The advance height of the tallest glyph.</summary>
        public ushort pqjtba;

        /// <summary>The minimum top sidebearing of a glyph in the font (can be negative).</summary>
        public short pqjtbb;

        /// <summary>The minimum bottom sidebearing of a glyph in the font (can be negative).</summary>
        public short pqjtbc;

        /// <summary>The maximum of (inkTopSideBearing - glyphTopSideBearing) and (inkBottomSideBearing - glyphBottomSideBearing)</summary>
        public short pqjtai;

        /// <summary>The typographic ascent.</summary>
        public short pqjtaj;

        /// <summary>The typographic descent.</summary>
        public short pqjtak;

        /// <summary>Vertical line gap, ignored by Windows and equal to <c>YMaxExtent - YMinExtent</c></summary>
        public short pqjtal;

        /// <summary>Typically 1.0 or 0.0, 1.0 when the caret is horizontal</summary>
        public short pqjtam;

        /// <summary>Typically 0.0 or 1.0, 1.0 when the caret is vertical</summary>
        public short pqjtan;

        /// <summary>Set to 0 for nonslanted fonts</summary>
        public short pqjtao;

        /// <summary>Offset in font design units for vertical caret positions.</summary>
        public short pqjtap;

        /// <summary>Always 0</summary>
        public short pqjtaq;

        /// <summary>Number of vertical metrics.</summary>
        public ushort pqjtar;

        /// <summary>
        /// vhea, constructor.
        /// </summary>
        /// <param name="rfb"></param>
        public jbzadg(jbzacv rfb)
            : base(rfb, jbzaiz.upnwfu("", 59344))
        {
            aicwfo();
        }
    }
}

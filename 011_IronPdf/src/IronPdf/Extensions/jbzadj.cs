using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The "maxp" table establishes the memory requirements for this font.
    /// <para>Fonts with CFF data must use Version 0.5 of this table,
    /// specifying only the numGlyphs field.</para>
    /// <para>Fonts with TrueType outlines must use Version 1.0 of this table,
    /// where all data is required.</para>
    /// http://developer.apple.com/fonts/TTRefMan/RM06/Chap6maxp.html
    /// http://www.microsoft.com/typography/otspec/maxp.htm
    /// </summary>
    internal sealed class jbzadj
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "maxp";

        /// <summary>(0x00010000 for version 1.0).</summary>
        public int pqjszi;

        /// <summary>The number of glyphs in the font.</summary>
        public ushort pqjtbf;

        /// <summary>Maximum points in a non-composite glyph.</summary>
        public ushort pqjtbg;

        /// <summary>Maximum contours in a non-composite glyph.</summary>
        public ushort pqjtbh;

        /// <summary>Maximum points in a composite glyph.</summary>
        public ushort pqjtbi;

        /// <summary>Maximum contours in a composite glyph.</summary>
        public ushort pqjtbj;

        /// <summary>Maximum zones; 2 if the twilight zone is used.</summary>
        public ushort pqjtbk;

        /// <summary>The number of points in the glyph twilight zone.</summary>
        public ushort pqjtbl;

        /// <summary>Number of storage areas required.</summary>
        public ushort pqjtbm;

        /// <summary>Number of Function Definitions.</summary>
        public ushort pqjtbn;

        /// <summary>Number of Instruction Definitions.</summary>
        public ushort pqjtbo;

        /// <summary>Maximum stack elements used during font program execution.</summary>
        public ushort pqjtbp;

        /// <summary>Maximum byte count for glyph instructions.</summary>
        public ushort pqjtbq;

        /// <summary>Number of components referenced at "top level" for any given glyph.</summary>
        public ushort pqjtbr;

        /// <summary>Maximum levels of recursion; 1 for simple components.</summary>
        public ushort pqjtbs;

        /// <summary>
        /// maxp, constructor.
        /// </summary>
        /// <param name="rfe"></param>
        public jbzadj(jbzacv rfe)
            : base(rfe, jbzaiz.upnwfu("", 58865))
        {
            lgcadw();
        }

        /// <summary>
        /// maxp, load.
        /// </summary>
        public void lgcadw()
        {
            try
            {
                pqjszi = pqjsys.yxi();
                pqjtbf = pqjsys.yxd();
                pqjtbg = pqjsys.yxd();
                pqjtbh = pqjsys.yxd();
                pqjtbi = pqjsys.yxd();
                pqjtbj = pqjsys.yxd();
                pqjtbk = pqjsys.yxd();
                pqjtbl = pqjsys.yxd();
                pqjtbm = pqjsys.yxd();
                pqjtbn = pqjsys.yxd();
                pqjtbo = pqjsys.yxd();
                pqjtbp = pqjsys.yxd();
                pqjtbq = pqjsys.yxd();
                pqjtbr = pqjsys.yxd();
                pqjtbs = pqjsys.yxd();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}

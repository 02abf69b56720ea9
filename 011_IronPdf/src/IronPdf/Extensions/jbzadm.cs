using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'post' table contains additional information needed to use a TrueType font on PostScript printers.
    /// </summary>
    internal sealed class jbzadm
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "post";

        /// <summary>0x00010000 (1.0), 0x00020000 (2.0), 0x00028000 (2.5), 0x00030000 (3.0) or 0x00040000 (4.0)</summary>
        public int pqjtdj;

        /// <summary>Italic angle in counter-clockwise degrees from the vertical. Zero for upright text, negative for text that leans to the right (forward).</summary>
        public float pqjtdk;

        /// <summary>Suggested y-coordinate of the top side of the underline stroke.</summary>
        public short pqjtdl;

        /// <summary>Suggested values for the underline thickness.</summary>
        public short pqjtdm;

        /// <summary>Set to 0 if the font is proportionally spaced, non-zero otherwise.</summary>
        public ulong pqjtdn;

        /// <summary>Minimum memory usage when an OpenType font is downloaded.</summary>
        public ulong pqjtdo;

        /// <summary>Maximum memory usage when an OpenType font is downloaded.</summary>
        public ulong pqjtdp;

        /// <summary>Minimum memory usage when an OpenType font is downloaded as a Type 1 font.</summary>
        public ulong pqjtdq;

        /// <summary>Maximum memory usage when an OpenType font is downloaded as a Type 1 font.</summary>
        public ulong pqjtdr;

        /// <summary>
        /// post, constructor.
        /// </summary>
        /// <param name="rfh"></param>
        public jbzadm(jbzacv rfh)
            : base(rfh, jbzaiz.upnwfu("", 62006))
        {
            bktgty();
        }

        /// <summary>
        /// post, load.
        /// </summary>
        public void bktgty()
        {
            try
            {
                pqjtdj = pqjsys.yxi();
                pqjtdk = pqjsys.yxi() / jbzaiw.yys(29);
                pqjtdl = pqjsys.yxj();
                pqjtdm = pqjsys.yxj();
                pqjtdn = pqjsys.yxf();
                pqjtdo = pqjsys.yxf();
                pqjtdp = pqjsys.yxf();
                pqjtdq = pqjsys.yxf();
                pqjtdr = pqjsys.yxf();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}

using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// The 'vorg' table contains vertical origin data.
    /// It provides the y coordinate of the vertical origin for each glyph that has a different vertical origin
    /// than would be inferred from the vertical metrics table.
    /// </summary>
    internal sealed class jbzadh
        : jbzacx
    {
        /// <summary>The name of this table</summary>
        public const string pqjsym = "----";

        /// <summary>Major version</summary>
        public ushort pqjtas;

        public short pqjtat;

        /// <summary>
        /// vorg, constructor.
        /// </summary>
        /// <param name="rfc"></param>
        public jbzadh(jbzacv rfc)
            : base(rfc, jbzaiz.upnwfu("", 63470))
        {
            npfyvx();
        }

        /// <summary>
        /// vorg, load.
        /// </summary>
        public void npfyvx()
        {
            try
            {
                pqjtas = pqjsys.yxk();
                pqjtat = pqjsys.yxj();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(jbyzth.eodupc, ex);
            }
        }
    }
}

/*
 * Writes one item made from an owner and a field. The text is taken from the field's mhdbqr, and
 * the body is an lmbteh built from the same field. xefhnb writes a keyword, the base class's
 * baybuj bytes and then the text; xefhnc passes the stream on to the body.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtgk : lmbtgl
    {
        private static readonly byte[] keyword = lmbtbg.avcx(lmbyha.ykscjw(279116));

        private readonly lmbteh content;

        private readonly string text;

        public lmbtgk(lmbtgr owner, lmbtaw field)
            : base(owner)
        {
            text = string.Empty;
            text = field.mhdbqr;
            // The cast throws if the field is not also an lmbtcl.
            content = new lmbteh(owner, (lmbtcl)field);
        }

        protected override void xefhnb(System.IO.Stream stream)
        {
            stream.Write(keyword, 0, keyword.Length);
            stream.Write(lmbtgl.baybuj, 0, lmbtgl.baybuj.Length);
            baybut.vbxiop(stream, text, true, true);
        }

        protected override void xefhnc(System.IO.Stream stream)
        {
            content.yvufcq(stream);
        }
    }
}

/*
 * Writes one fixed element to the stream: the opening bytes, a constant tag, the separator bytes,
 * the bytes of oqlfqr.qkiqon and the closing bytes, then passes the stream on to cmwwwq.tekvdr.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class oqlfwh : oqlftm
    {
        private static readonly byte[] tagBytes = oqlfqt.auxk(oqlkwk.mkhgyn(291283));
        public oqlfwh(oqlfwe parent) : base(parent)
        {
        }
        public override void yasrdg(Stream amen)
        {
            amen.Write(cmwwwp, oqlkwl.mkhgyn(0), cmwwwp.Length);
            amen.Write(tagBytes, oqlkwl.mkhgyn(0), tagBytes.Length);
            amen.Write(cmwwwo, oqlkwl.mkhgyn(0), cmwwwo.Length);
            var content = oqlfqt.auxk(oqlfqr.qkiqon);
            amen.Write(content, oqlkwl.mkhgyn(0), content.Length);
            amen.Write(cmwwwm, oqlkwl.mkhgyn(0), cmwwwm.Length);
            cmwwwq.tekvdr(amen);
        }
    }
}

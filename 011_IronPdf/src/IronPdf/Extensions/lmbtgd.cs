/*
 * Writes one fixed record: the uadbal opener, a byte array built once when the type initializes,
 * and the uadbai closer. lmbtgc calls this for each of its sections.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal class lmbtgd : lmbtdz, lmbtdx, lmbtdw, lmbtbz
    {
        private static readonly byte[] content = lmbtbg.avcx(lmbyha.ykscjw(278756));

        public lmbtgd(lmbtgr writer)
            : base(writer)
        {
        }

        public override void yvufcq(Stream stream)
        {
        }

        public void xxgcxp(Stream stream)
        {
            stream.Write(uadbal, lmbyhb.ykscjw(0), uadbal.Length);
            stream.Write(content, lmbyhb.ykscjw(0), content.Length);
            stream.Write(uadbai, lmbyhb.ykscjw(0), uadbai.Length);
        }
    }
}

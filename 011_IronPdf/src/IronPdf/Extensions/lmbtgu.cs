/*
 * Writes one entry: uadbal, a fixed name, uadbak, the text of lmbtbe.pmfafq and uadbai, followed
 * by whatever uadbam.vbxiop(output) emits.
 */
namespace IronPdf.Extensions
{
    using System.IO;

    internal class lmbtgu : lmbtdz
    {
        public lmbtgu(lmbtgr owner) : base(owner)
        {
        }

        public override void yvufcq(Stream output)
        {
            output.Write(uadbal, 0, uadbal.Length);
            output.Write(nameBytes, 0, nameBytes.Length);
            output.Write(uadbak, 0, uadbak.Length);
            byte[] valueBytes = lmbtbg.avcx(lmbtbe.pmfafq);
            output.Write(valueBytes, 0, valueBytes.Length);
            output.Write(uadbai, 0, uadbai.Length);
            uadbam.vbxiop(output);
        }

        private static readonly byte[] nameBytes = lmbtbg.avcx(lmbyha.ykscjw(281762));
    }
}

/*
 * Writes a single fixed entry to the stream. The key bytes are framed by the base class's biebki,
 * biebkh and biebkf sequences, and the value comes from tommgy.fmwamq. The owning document's
 * ieopgj then finishes the output.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class tommmo : tommjt
    {
        public tommmo(tommml document) : base(document)
        {
        }

        public override void ypohiu(Stream output)
        {
            output.Write(biebki, tomokh.bfpxhg(0), biebki.Length);
            output.Write(keyBytes, tomokh.bfpxhg(0), keyBytes.Length);
            output.Write(biebkh, tomokh.bfpxhg(0), biebkh.Length);
            byte[] value = tommha.vgrlxm(tommgy.fmwamq);
            output.Write(value, tomokh.bfpxhg(0), value.Length);
            output.Write(biebkf, tomokh.bfpxhg(0), biebkf.Length);
            biebkj.ieopgj(output);
        }

        /// <summary>
        /// Built once per type from an encoded constant and shared by all instances.
        /// </summary>
        private static readonly byte[] keyBytes = tommha.vgrlxm(
            tomokk.bfpxhq("", 57622));
    }
}

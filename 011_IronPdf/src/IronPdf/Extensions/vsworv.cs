/*
 * Writes a minimal item to a stream: the opening bytes tospbv, a CRLF line break, then the closing
 * bytes tospbs.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class vsworv : vswopr, vswopp, vswopo, vswonr
    {
        private static readonly byte[] newLineBytes = vswomy.kcgeka("\r\n");

        public vsworv(vswosj owner) : base(owner) { }

        public override void yakeie(Stream stream) { }

        public void uwxkqw(Stream stream)
        {
            stream.Write(tospbv, 0, tospbv.Length);
            stream.Write(newLineBytes, 0, newLineBytes.Length);
            stream.Write(tospbs, 0, tospbs.Length);
        }
    }
}

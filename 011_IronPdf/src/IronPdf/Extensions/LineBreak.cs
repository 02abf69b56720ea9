/*
 * Subclass of oqlftl whose VisitImpl writes the line-end string, turned into bytes by
 * oqlfqt.Bytes, to the stream; Newline is one shared instance for "\n".
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class LineBreak : oqlftl
    {
        private readonly string eol;

        public LineBreak(string _eol)
        {
            eol = _eol;
        }

        public override void VisitImpl(Stream str)
        {
            byte[] x = oqlfqt.Bytes(eol);
            str.Write(x, 0, x.Length);
        }

        public static readonly LineBreak Newline = new LineBreak("\n");
    }
}

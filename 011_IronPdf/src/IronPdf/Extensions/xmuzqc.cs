/*
 * Opening this entry seeks its stream to the entry's recorded offset first, because the stream is
 * shared. When gfbydo.orbrep is set, the stream is wrapped in xmuznt with the stored password.
 */
using System.IO;

namespace IronPdf.Extensions
{
    /// <summary>
    /// File part read from a seekable stream
    /// </summary>
    class xmuzqc : xmuznv
    {
        readonly Stream stream;
        readonly string password;

        internal xmuzqc(xmuzot markHeader, xmuzod fileHeader, Stream stream, string password) : base(markHeader, fileHeader)
        {
            this.stream = stream;
            this.password = password;
        }

        internal override Stream uqujot()
        {
            this.stream.Position = gfbydo.orbrex;
            if (gfbydo.orbrep != null)
                return new xmuznt(this.stream, this.password, gfbydo.orbrep);
            // Without orbrep the caller gets the stream itself, positioned at the entry.
            return this.stream;
        }

        internal override string yyfecq
        {
            get { return xmuzql.dmgoay("", 61473) + gfbydo.orbreu; }
        }
    }
}

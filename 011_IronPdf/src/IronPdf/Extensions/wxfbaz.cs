/*
 * An entry over a stream shared with its sibling entries, handed out as is or wrapped in a wxfayq
 * with the password.
 */
using System.IO;
using IronPdf.Localization;

namespace IronPdf.Extensions
{
    internal class wxfbaz : wxfays
    {
        private readonly Stream stream;
        private readonly string password;
        internal wxfbaz(wxfazq parent, wxfaza entry, Stream stream, string password) : base(parent, entry)
        {
            this.stream = stream;
            this.password = password;
        }

        internal override Stream ysetta()
        {
            // Every entry reads the same stream, so its position is reset here before each use.
            stream.Position = xaxnxv.hijqro;

            if (xaxnxv.hijqrg != null)
            {
                return new wxfayq(stream, password, xaxnxv.hijqrg);
            }
            else
            {
                return stream;
            }
        }

        internal override string xwfsye => wxfbbi.pcxqux.pcxqwp + xaxnxv.hijqrl;
    }
}

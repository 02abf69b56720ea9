/*
 * Writes a fixed block to a stream: xkfrrq, then the static bodyBytes, then xkfrrn; yprppd is left
 * empty.
 */
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxezcv : wxezar, wxezap, wxezao, wxeyyr
    {
        public wxezcv(wxezdj document) : base(document)
        {
        }

        public override void yprppd(Stream stream)
        {
        }

        public void vedmxv(Stream stream)
        {
            stream.Write(wxezar.xkfrrq, wxfbbf.ohecwr(0), wxezar.xkfrrq.Length);
            stream.Write(bodyBytes, wxfbbf.ohecwr(0), bodyBytes.Length);
            stream.Write(wxezar.xkfrrn, wxfbbf.ohecwr(0), wxezar.xkfrrn.Length);
        }

        private static readonly byte[] bodyBytes = wxeyxy.qutsue(wxfbbi.ohecxb("", 58069));
    }
}

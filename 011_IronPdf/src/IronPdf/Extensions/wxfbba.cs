/*
 * A stream-backed wxfayu whose entries come from qfwwco, each built as a wxfbaz over the same
 * jufuks stream and jufukt.wyjjrf password.
 */
using System.Collections.Generic;
using System.IO;

namespace IronPdf.Extensions
{
    internal sealed class wxfbba : wxfayu
    {
        internal wxfbba(Stream stream, wxfaop options) : base(wxfaph.Stream, stream, options)
        {
        }

        internal override IEnumerable<wxfays> qwucrf()
        {
            return qfwwco();
        }

        internal override wxfays qwucre(wxfazq parent, wxfaza entry) => new wxfbaz(parent, entry, jufuks, jufukt.wyjjrf);
    }
}

/*
 * Holds two flags, qrvdnr and qrvdns, both defaulting to wxfbbf.ohecwr(1) != 0.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal sealed class wxevlq
    {
        public bool qrvdnr { get; set; }

        public bool qrvdns { get; set; }

        public wxevlq()
        {
            qrvdnr = wxfbbf.ohecwr(1) != 0;
            qrvdns = wxfbbf.ohecwr(1) != 0;
        }
    }
}

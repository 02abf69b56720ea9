/*
 * Builds one XML namespace and six qualified names inside it from strings supplied by
 * ofhnif.epudum, all during static construction, and exposes them as readonly fields that LINQ to
 * XML code can use to find or create matching elements and attributes.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhncz
    {
        public static readonly XNamespace djuxok;
        public static readonly XName djuxol;
        public static readonly XName djuxom;
        public static readonly XName djuxon;
        public static readonly XName djuxoo;
        public static readonly XName djuxop;
        public static readonly XName djuxoq;
        static ofhncz()
        {
            djuxok = XNamespace.Get(ofhnif.epudum(848201));
            djuxol = djuxok + ofhnif.epudum(848278);
            djuxom = djuxok + ofhnif.epudum(848259);
            djuxon = djuxok + ofhnif.epudum(848270);
            djuxoo = djuxok + ofhnif.epudum(848379);
            djuxop = djuxok + ofhnif.epudum(848359);
            djuxoq = djuxok + ofhnif.epudum(848365);
        }
    }
}

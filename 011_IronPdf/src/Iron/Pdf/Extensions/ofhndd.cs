/*
 * Creates one XML namespace and eleven qualified names in it when the class is first touched, with
 * each string coming from ofhnif.epudum, and stores them in readonly static fields for LINQ to XML
 * lookups and node construction.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndd
    {
        public static readonly XNamespace bjrrlk;
        public static readonly XName bjrrll;
        public static readonly XName bjrrlm;
        public static readonly XName bjrrln;
        public static readonly XName bjrrlo;
        public static readonly XName bjrrlp;
        public static readonly XName bjrrlq;
        public static readonly XName bjrrlr;
        public static readonly XName bjrrls;
        public static readonly XName bjrrlt;
        public static readonly XName bjrrlu;
        public static readonly XName bjrrlv;
        static ofhndd()
        {
            // Set before the names, since each later line adds a local name to bjrrlk and that
            // addition throws on a null namespace.
            bjrrlk = XNamespace.Get(ofhnif.epudum(851168));
            bjrrll = bjrrlk + ofhnif.epudum(851726);
            bjrrlm = bjrrlk + ofhnif.epudum(851779);
            bjrrln = bjrrlk + ofhnif.epudum(851787);
            bjrrlo = bjrrlk + ofhnif.epudum(851890);
            bjrrlp = bjrrlk + ofhnif.epudum(851878);
            bjrrlq = bjrrlk + ofhnif.epudum(851859);
            bjrrlr = bjrrlk + ofhnif.epudum(851937);
            bjrrls = bjrrlk + ofhnif.epudum(851951);
            bjrrlt = bjrrlk + ofhnif.epudum(851926);
            bjrrlu = bjrrlk + ofhnif.epudum(851516);
            bjrrlv = bjrrlk + ofhnif.epudum(851559);
        }
    }
}

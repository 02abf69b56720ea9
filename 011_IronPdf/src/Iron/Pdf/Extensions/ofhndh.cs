/*
 * Holds one XML namespace and seven names in it, assigned once in the static constructor from
 * ofhnif.epudum strings; the namespace is set first because each name is formed by adding a local
 * name to it.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndh
    {
        public static readonly XNamespace fsxqyk;
        public static readonly XName fsxqyl;
        public static readonly XName fsxqym;
        public static readonly XName fsxqyn;
        public static readonly XName fsxqyo;
        public static readonly XName fsxqyp;
        public static readonly XName fsxqyq;
        public static readonly XName fsxqyr;
        static ofhndh()
        {
            fsxqyk = XNamespace.Get(ofhnif.epudum(845147));
            fsxqyl = fsxqyk + ofhnif.epudum(845251);
            fsxqym = fsxqyk + ofhnif.epudum(844820);
            fsxqyn = fsxqyk + ofhnif.epudum(844901);
            fsxqyo = fsxqyk + ofhnif.epudum(844883);
            fsxqyp = fsxqyk + ofhnif.epudum(844893);
            fsxqyq = fsxqyk + ofhnif.epudum(844986);
            fsxqyr = fsxqyk + ofhnif.epudum(845602);
        }
    }
}

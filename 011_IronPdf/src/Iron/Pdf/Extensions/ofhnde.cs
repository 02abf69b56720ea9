/*
 * Sets up one readonly XML namespace and five names in it during static construction, drawing
 * every string from ofhnif.epudum; equal namespace and local name pairs give the same atomized
 * XName, so callers can compare them by reference.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhnde
    {
        public static readonly XNamespace qdauke;
        public static readonly XName qdaukf;
        public static readonly XName qdaukg;
        public static readonly XName qdaukh;
        public static readonly XName qdauki;
        public static readonly XName qdaukj;
        static ofhnde()
        {
            qdauke = XNamespace.Get(ofhnif.epudum(851628));
            qdaukf = qdauke + ofhnif.epudum(850209);
            qdaukg = qdauke + ofhnif.epudum(850197);
            qdaukh = qdauke + ofhnif.epudum(850204);
            qdauki = qdauke + ofhnif.epudum(850186);
            qdaukj = qdauke + ofhnif.epudum(850251);
        }
    }
}

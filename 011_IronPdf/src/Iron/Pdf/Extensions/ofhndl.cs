/*
 * Holds one readonly XML namespace and five names in it, built once from ofhnif.epudum strings; a
 * wrong integer argument swaps in a different local name without any compile-time error.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndl
    {
        public static readonly XNamespace hlphny;
        public static readonly XName hlphnz;
        public static readonly XName hlphoa;
        public static readonly XName hlphob;
        public static readonly XName hlphoc;
        public static readonly XName hlphod;
        static ofhndl()
        {
            hlphny = XNamespace.Get(ofhnif.epudum(844119));
            hlphnz = hlphny + ofhnif.epudum(844181);
            hlphoa = hlphny + ofhnif.epudum(844164);
            hlphob = hlphny + ofhnif.epudum(844174);
            hlphoc = hlphny + ofhnif.epudum(844286);
            hlphod = hlphny + ofhnif.epudum(844257);
        }
    }
}

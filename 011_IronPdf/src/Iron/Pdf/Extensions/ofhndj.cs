/*
 * Defines one XML namespace and seven names qualified by it, all produced in static construction
 * from ofhnif.epudum; if any string is not a valid XML name, the type fails to initialize and
 * every access throws.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndj
    {
        public static readonly XNamespace bgfris;
        public static readonly XName bgfrit;
        public static readonly XName bgfriu;
        public static readonly XName bgfriv;
        public static readonly XName bgfriw;
        public static readonly XName bgfrix;
        public static readonly XName bgfriy;
        public static readonly XName bgfriz;
        static ofhndj()
        {
            bgfris = XNamespace.Get(ofhnif.epudum(845756));
            bgfrit = bgfris + ofhnif.epudum(845701);
            bgfriu = bgfris + ofhnif.epudum(845710);
            bgfriv = bgfris + ofhnif.epudum(845813);
            bgfriw = bgfris + ofhnif.epudum(845794);
            bgfrix = bgfris + ofhnif.epudum(845803);
            bgfriy = bgfris + ofhnif.epudum(845781);
            bgfriz = bgfris + ofhnif.epudum(845785);
        }
    }
}

/*
 * Resolves one XML namespace and 19 names in it through ofhnif.epudum inside the static
 * constructor, giving readonly fields that LINQ to XML code uses as element or attribute keys.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndg
    {
        /// <summary>
        /// Every name in this class is qualified by this namespace, so queries through them only
        /// match nodes in that namespace URI.
        /// </summary>
        public static readonly XNamespace pgjldx;
        public static readonly XName pgjldy;
        public static readonly XName pgjldz;
        public static readonly XName pgjlea;
        public static readonly XName pgjleb;
        public static readonly XName pgjlec;
        public static readonly XName pgjled;
        public static readonly XName pgjlee;
        public static readonly XName pgjlef;
        public static readonly XName pgjleg;
        public static readonly XName pgjleh;
        public static readonly XName pgjlei;
        public static readonly XName pgjlej;
        public static readonly XName pgjlek;
        public static readonly XName pgjlel;
        public static readonly XName pgjlem;
        public static readonly XName pgjlen;
        public static readonly XName pgjleo;
        public static readonly XName pgjlep;
        public static readonly XName pgjleq;
        /// <summary>
        /// Runs once per application domain, before the first member access; other threads that
        /// touch the class wait until it has finished.
        /// </summary>
        static ofhndg()
        {
            pgjldx = XNamespace.Get(ofhnif.epudum(850932));
            pgjldy = pgjldx + ofhnif.epudum(850493);
            pgjldz = pgjldx + ofhnif.epudum(850458);
            pgjlea = pgjldx + ofhnif.epudum(850435);
            pgjleb = pgjldx + ofhnif.epudum(850556);
            pgjlec = pgjldx + ofhnif.epudum(850534);
            pgjled = pgjldx + ofhnif.epudum(850513);
            pgjlee = pgjldx + ofhnif.epudum(850593);
            pgjlef = pgjldx + ofhnif.epudum(850602);
            pgjleg = pgjldx + ofhnif.epudum(850579);
            pgjleh = pgjldx + ofhnif.epudum(850658);
            pgjlei = pgjldx + ofhnif.epudum(850664);
            pgjlej = pgjldx + ofhnif.epudum(850646);
            pgjlek = pgjldx + ofhnif.epudum(850632);
            // The integer argument is the only thing separating these lines, so exchanging two
            // arguments would silently exchange the local names of two fields.
            pgjlel = pgjldx + ofhnif.epudum(845106);
            pgjlem = pgjldx + ofhnif.epudum(845113);
            pgjlen = pgjldx + ofhnif.epudum(845078);
            pgjleo = pgjldx + ofhnif.epudum(845059);
            pgjlep = pgjldx + ofhnif.epudum(845071);
            pgjleq = pgjldx + ofhnif.epudum(845156);
        }
    }
}

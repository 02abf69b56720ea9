/*
 * Builds one XML namespace and 23 qualified names under it from strings returned by ofhnif.epudum,
 * all in the static constructor, which the runtime runs once before any field is first read. The
 * readonly fields then serve as fixed keys for finding or creating elements and attributes in that
 * namespace.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class ofhndf
    {
        /// <summary>
        /// Shared by all 23 names; changing the string it comes from moves every name below into
        /// the new namespace at once.
        /// </summary>
        public static readonly XNamespace ylgeep;
        public static readonly XName ylgeeq;
        public static readonly XName ylgeer;
        public static readonly XName ylgees;
        public static readonly XName ylgeet;
        public static readonly XName ylgeeu;
        public static readonly XName ylgeev;
        public static readonly XName ylgeew;
        public static readonly XName ylgeex;
        public static readonly XName ylgeey;
        public static readonly XName ylgeez;
        public static readonly XName ylgefa;
        public static readonly XName ylgefb;
        public static readonly XName ylgefc;
        public static readonly XName ylgefd;
        public static readonly XName ylgefe;
        public static readonly XName ylgeff;
        public static readonly XName ylgefg;
        public static readonly XName ylgefh;
        public static readonly XName ylgefi;
        public static readonly XName ylgefj;
        public static readonly XName ylgefk;
        public static readonly XName ylgefl;
        public static readonly XName ylgefm;
        static ofhndf()
        {
            // A failure while resolving or validating any string here, including this namespace,
            // surfaces as TypeInitializationException, and the class stays unusable afterwards.
            ylgeep = XNamespace.Get(ofhnif.epudum(850363));
            ylgeeq = ylgeep + ofhnif.epudum(850315);
            ylgeer = ylgeep + ofhnif.epudum(850428);
            ylgees = ylgeep + ofhnif.epudum(850415);
            ylgeet = ylgeep + ofhnif.epudum(850374);
            ylgeeu = ylgeep + ofhnif.epudum(849932);
            ylgeev = ylgeep + ofhnif.epudum(850013);
            ylgeew = ylgeep + ofhnif.epudum(850067);
            ylgeex = ylgeep + ofhnif.epudum(850074);
            ylgeey = ylgeep + ofhnif.epudum(850050);
            ylgeez = ylgeep + ofhnif.epudum(850129);
            ylgefa = ylgeep + ofhnif.epudum(850143);
            ylgefb = ylgeep + ofhnif.epudum(850123);
            // Each local name must be a valid XML name without a colon, or the addition throws
            // during initialization.
            ylgefc = ylgeep + ofhnif.epudum(850737);
            ylgefd = ylgeep + ofhnif.epudum(850721);
            ylgefe = ylgeep + ofhnif.epudum(850709);
            ylgeff = ylgeep + ofhnif.epudum(850699);
            ylgefg = ylgeep + ofhnif.epudum(850804);
            ylgefh = ylgeep + ofhnif.epudum(850796);
            ylgefi = ylgeep + ofhnif.epudum(850778);
            ylgefj = ylgeep + ofhnif.epudum(850759);
            ylgefk = ylgeep + ofhnif.epudum(850850);
            ylgefl = ylgeep + ofhnif.epudum(850836);
            ylgefm = ylgeep + ofhnif.epudum(850821);
        }
    }
}

/*
 * Provides an XML namespace and 29 names in that namespace as static read-only XName values. Each
 * value comes from ffqpte.aciswh with a fixed integer key. Each name joins its local part onto Ns,
 * so all 29 share that one namespace.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XNamesA
    {
        /// <summary>
        /// This must stay above the name fields. Static initializers run in textual order, and
        /// joining a local name onto a namespace that is still null throws ArgumentNullException.
        /// </summary>
        public static readonly XNamespace Ns = ffqpte.aciswh(714352);
        public static readonly XName Name1 = Ns + ffqpte.aciswh(714426);
        public static readonly XName Name2 = Ns + ffqpte.aciswh(714438);
        public static readonly XName Name3 = Ns + ffqpte.aciswh(714456);
        public static readonly XName Name4 = Ns + ffqpte.aciswh(714470);
        public static readonly XName Name5 = Ns + ffqpte.aciswh(714482);
        public static readonly XName Name6 = Ns + ffqpte.aciswh(714526);
        public static readonly XName Name7 = Ns + ffqpte.aciswh(714541);
        public static readonly XName Name8 = Ns + ffqpte.aciswh(714556);
        public static readonly XName Name9 = Ns + ffqpte.aciswh(714570);
        public static readonly XName Name10 = Ns + ffqpte.aciswh(714585);
        public static readonly XName Name11 = Ns + ffqpte.aciswh(714604);
        public static readonly XName Name12 = Ns + ffqpte.aciswh(714621);
        /// <summary>
        /// Keys here are not in ascending order (714611 follows 714621), so a field must keep its
        /// own key literal when lines are moved or sorted.
        /// </summary>
        public static readonly XName Name13 = Ns + ffqpte.aciswh(714611);
        public static readonly XName Name14 = Ns + ffqpte.aciswh(714635);
        public static readonly XName Name15 = Ns + ffqpte.aciswh(714626);
        public static readonly XName Name16 = Ns + ffqpte.aciswh(714645);
        public static readonly XName Name17 = Ns + ffqpte.aciswh(714663);
        public static readonly XName Name18 = Ns + ffqpte.aciswh(714682);
        public static readonly XName Name19 = Ns + ffqpte.aciswh(714673);
        public static readonly XName Name20 = Ns + ffqpte.aciswh(714691);
        public static readonly XName Name21 = Ns + ffqpte.aciswh(714710);
        public static readonly XName Name22 = Ns + ffqpte.aciswh(714732);
        public static readonly XName Name23 = Ns + ffqpte.aciswh(714725);
        public static readonly XName Name24 = Ns + ffqpte.aciswh(714746);
        /// <summary>
        /// From here to Name29 the keys fall in a lower run, 713747–713780, below the Ns key. The
        /// key value does not decide a name's namespace, because every name is joined onto Ns.
        /// </summary>
        public static readonly XName Name25 = Ns + ffqpte.aciswh(713758);
        public static readonly XName Name26 = Ns + ffqpte.aciswh(713756);
        public static readonly XName Name27 = Ns + ffqpte.aciswh(713747);
        public static readonly XName Name28 = Ns + ffqpte.aciswh(713762);
        public static readonly XName Name29 = Ns + ffqpte.aciswh(713780);
    }
}

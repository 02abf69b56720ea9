/*
 * Builds a fixed set of XML names that all share one namespace, so other code can find or create
 * elements and attributes with ready-made XName objects instead of rebuilding strings each time.
 * Namespace is resolved first from mgvris.dtpexi. Each of the 29 NameNN fields then joins it with
 * the local name returned by the same call for its own integer.
 */
using System.Xml.Linq;

#nullable disable

namespace Iron.Pdf.Extensions
{
    internal static class PrimaryXmlNames
    {
        /// <summary>
        /// This must stay the first field, because static initializers run top to bottom and every
        /// NameNN below reads this value. Placed lower, it would still be null at that point, the +
        /// operator would throw ArgumentNullException, and every use of the class would fail with
        /// TypeInitializationException. The cast goes through XNamespace.Get, which returns one
        /// shared instance per URI string.
        /// </summary>
        public static readonly XNamespace Namespace = (XNamespace)mgvris.dtpexi(708580);
        /// <summary>
        /// Each NameNN is Namespace plus one local name. For example, if Namespace held URI u and
        /// the call returned n, Name01.ToString() gives "{u}n". A field depends on nothing but
        /// Namespace and its own argument.
        /// </summary>
        public static readonly XName Name01 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708398);
        public static readonly XName Name02 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708434);
        public static readonly XName Name03 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708428);
        public static readonly XName Name04 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708466);
        public static readonly XName Name05 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708454);
        public static readonly XName Name06 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708234);
        public static readonly XName Name07 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708281);
        public static readonly XName Name08 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708264);
        public static readonly XName Name09 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708318);
        public static readonly XName Name10 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708301);
        public static readonly XName Name11 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708344);
        public static readonly XName Name12 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708329);
        public static readonly XName Name13 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708327);
        public static readonly XName Name14 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708127);
        public static readonly XName Name15 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708118);
        public static readonly XName Name16 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708097);
        public static readonly XName Name17 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708147);
        public static readonly XName Name18 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708142);
        public static readonly XName Name19 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708133);
        public static readonly XName Name20 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708183);
        public static readonly XName Name21 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708162);
        public static readonly XName Name22 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708216);
        public static readonly XName Name23 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708209);
        public static readonly XName Name24 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708206);
        public static readonly XName Name25 = PrimaryXmlNames.Namespace + mgvris.dtpexi(707978);
        public static readonly XName Name26 = PrimaryXmlNames.Namespace + mgvris.dtpexi(707976);
        public static readonly XName Name27 = PrimaryXmlNames.Namespace + mgvris.dtpexi(707975);
        public static readonly XName Name28 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708022);
        public static readonly XName Name29 = PrimaryXmlNames.Namespace + mgvris.dtpexi(708006);
    }
}

/*
 * Holds four fixed sets of LINQ to XML names, each one namespace plus local names qualified in it,
 * so other code can match or build elements without recreating names. Each set fills its fields
 * once in a static constructor. The namespace string comes from a qfmtyp.kpksvi call, and each
 * name joins that namespace with the string from another such call. XName instances are atomized,
 * so these cached values compare by reference with equal names read from documents.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The first set: one namespace and four names inside it.
    /// </summary>
    internal static class XmlNamesA
    {
        /// <summary>
        /// The runtime runs this once, before any field here is first read, so callers never see
        /// the fields unset.
        /// </summary>
        static XmlNamesA()
        {
            // Must come first because the lines after combine this value, and the XNamespace +
            // operator throws if it is still null.
            Namespace = qfmtyp.kpksvi(746416);
            // XNamespace + string yields the XName with Namespace as its namespace and the
            // returned string as its local name.
            Name1 = Namespace + qfmtyp.kpksvi(746354);
            Name2 = Namespace + qfmtyp.kpksvi(746307);
            Name3 = Namespace + qfmtyp.kpksvi(746318);
            Name4 = Namespace + qfmtyp.kpksvi(746332);
        }

        /// <summary>
        /// Readonly, so this field and the names below change only inside the static constructor.
        /// </summary>
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
    }

    /// <summary>
    /// The second set, holding a single name.
    /// </summary>
    internal static class XmlNamesB
    {
        static XmlNamesB()
        {
            Namespace = qfmtyp.kpksvi(746283);
            // Built the same way as the names in the first set.
            Name1 = Namespace + qfmtyp.kpksvi(745707);
        }

        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
    }

    /// <summary>
    /// The largest set has twenty-four names in one namespace, and none equals a name from another
    /// set unless both the namespace and local strings match.
    /// </summary>
    internal static class XmlNamesC
    {
        static XmlNamesC()
        {
            // Assigned before the twenty-four names, for the same null reason as in the first set.
            Namespace = qfmtyp.kpksvi(745714);
            Name1 = Namespace + qfmtyp.kpksvi(745689);
            Name2 = Namespace + qfmtyp.kpksvi(745641);
            Name3 = Namespace + qfmtyp.kpksvi(745658);
            Name4 = Namespace + qfmtyp.kpksvi(745660);
            Name5 = Namespace + qfmtyp.kpksvi(745600);
            Name6 = Namespace + qfmtyp.kpksvi(745606);
            Name7 = Namespace + qfmtyp.kpksvi(745613);
            Name8 = Namespace + qfmtyp.kpksvi(745626);
            Name9 = Namespace + qfmtyp.kpksvi(745628);
            Name10 = Namespace + qfmtyp.kpksvi(745582);
            Name11 = Namespace + qfmtyp.kpksvi(745538);
            Name12 = Namespace + qfmtyp.kpksvi(745555);
            Name13 = Namespace + qfmtyp.kpksvi(745561);
            Name14 = Namespace + qfmtyp.kpksvi(745506);
            Name15 = Namespace + qfmtyp.kpksvi(745509);
            Name16 = Namespace + qfmtyp.kpksvi(745530);
            Name17 = Namespace + qfmtyp.kpksvi(745484);
            Name18 = Namespace + qfmtyp.kpksvi(745955);
            Name19 = Namespace + qfmtyp.kpksvi(745961);
            Name20 = Namespace + qfmtyp.kpksvi(745968);
            Name21 = Namespace + qfmtyp.kpksvi(745929);
            Name22 = Namespace + qfmtyp.kpksvi(745888);
            Name23 = Namespace + qfmtyp.kpksvi(745899);
            // A new name goes after this line and also needs a matching field below.
            Name24 = Namespace + qfmtyp.kpksvi(745907);
        }

        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;
        public static readonly XName Name7;
        public static readonly XName Name8;
        public static readonly XName Name9;
        public static readonly XName Name10;
        public static readonly XName Name11;
        public static readonly XName Name12;
        public static readonly XName Name13;
        public static readonly XName Name14;
        public static readonly XName Name15;
        public static readonly XName Name16;
        public static readonly XName Name17;
        public static readonly XName Name18;
        public static readonly XName Name19;
        public static readonly XName Name20;
        public static readonly XName Name21;
        public static readonly XName Name22;
        public static readonly XName Name23;
        public static readonly XName Name24;
    }

    /// <summary>
    /// The last set has eight names in one namespace and is filled the same way.
    /// </summary>
    internal static class XmlNamesD
    {
        static XmlNamesD()
        {
            // Set first so that Name1 to Name8 have a namespace to join.
            Namespace = qfmtyp.kpksvi(745912);
            Name1 = Namespace + qfmtyp.kpksvi(745795);
            Name2 = Namespace + qfmtyp.kpksvi(745811);
            Name3 = Namespace + qfmtyp.kpksvi(745816);
            Name4 = Namespace + qfmtyp.kpksvi(745823);
            Name5 = Namespace + qfmtyp.kpksvi(745761);
            Name6 = Namespace + qfmtyp.kpksvi(745780);
            Name7 = Namespace + qfmtyp.kpksvi(745787);
            Name8 = Namespace + qfmtyp.kpksvi(745731);
        }

        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;
        public static readonly XName Name7;
        public static readonly XName Name8;
    }
}

/*
 * Builds 51 qualified XML names under a namespace of their own, the same way XmlNamesA does. The
 * static constructor first reads the namespace string from StringTable, then joins it with one
 * fetched local name per field. The runtime makes this happen once, before any field is read, and
 * afterwards the fields never change.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// The namespace comes from a different StringTable key than XmlNamesA's. Names here therefore
    /// equal names there only if the two strings StringTable returns are identical, since both
    /// namespace and local name must match.
    /// </summary>
    internal static class XmlNamesB
    {
        /// <summary>
        /// Set first in the static constructor, and every field from Name01 to Name51 keeps this
        /// same atomized object as its Namespace.
        /// </summary>
        public static readonly XNamespace Namespace;

        public static readonly XName Name01;

        public static readonly XName Name02;

        public static readonly XName Name03;

        public static readonly XName Name04;

        public static readonly XName Name05;

        public static readonly XName Name06;

        public static readonly XName Name07;

        public static readonly XName Name08;

        public static readonly XName Name09;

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

        public static readonly XName Name25;

        public static readonly XName Name26;

        public static readonly XName Name27;

        public static readonly XName Name28;

        public static readonly XName Name29;

        public static readonly XName Name30;

        public static readonly XName Name31;

        public static readonly XName Name32;

        public static readonly XName Name33;

        public static readonly XName Name34;

        public static readonly XName Name35;

        public static readonly XName Name36;

        public static readonly XName Name37;

        public static readonly XName Name38;

        public static readonly XName Name39;

        public static readonly XName Name40;

        public static readonly XName Name41;

        public static readonly XName Name42;

        public static readonly XName Name43;

        public static readonly XName Name44;

        public static readonly XName Name45;

        public static readonly XName Name46;

        public static readonly XName Name47;

        public static readonly XName Name48;

        public static readonly XName Name49;

        public static readonly XName Name50;

        public static readonly XName Name51;

        /// <summary>
        /// A step that throws here, such as an invalid local name, leaves XmlNamesB unusable for
        /// the rest of the run, with TypeInitializationException on each access. XmlNamesA and the
        /// other classes have separate initializers and are not affected.
        /// </summary>
        static XmlNamesB()
        {
            // Must precede the name lines, since the + operator throws ArgumentNullException when
            // its XNamespace operand is null.
            Namespace = StringTable.Get(755846);
            // One StringTable.Get call per field, 52 with the namespace. No line reads another
            // NameNN field, so their order among themselves does not matter.
            Name01 = Namespace + StringTable.Get(755933);
            Name02 = Namespace + StringTable.Get(755929);
            Name03 = Namespace + StringTable.Get(755906);
            Name04 = Namespace + StringTable.Get(755915);
            Name05 = Namespace + StringTable.Get(755953);
            Name06 = Namespace + StringTable.Get(755962);
            Name07 = Namespace + StringTable.Get(755945);
            Name08 = Namespace + StringTable.Get(755731);
            Name09 = Namespace + StringTable.Get(755738);
            Name10 = Namespace + StringTable.Get(755727);
            Name11 = Namespace + StringTable.Get(755721);
            Name12 = Namespace + StringTable.Get(755765);
            Name13 = Namespace + StringTable.Get(755774);
            Name14 = Namespace + StringTable.Get(755769);
            Name15 = Namespace + StringTable.Get(755746);
            Name16 = Namespace + StringTable.Get(755756);
            Name17 = Namespace + StringTable.Get(755799);
            Name18 = Namespace + StringTable.Get(755804);
            Name19 = Namespace + StringTable.Get(755780);
            Name20 = Namespace + StringTable.Get(755788);
            Name21 = Namespace + StringTable.Get(755826);
            Name22 = Namespace + StringTable.Get(755812);
            Name23 = Namespace + StringTable.Get(755822);
            Name24 = Namespace + StringTable.Get(755816);
            Name25 = Namespace + StringTable.Get(756120);
            Name26 = Namespace + StringTable.Get(756099);
            Name27 = Namespace + StringTable.Get(756111);
            Name28 = Namespace + StringTable.Get(756150);
            Name29 = Namespace + StringTable.Get(756158);
            Name30 = Namespace + StringTable.Get(756142);
            Name31 = Namespace + StringTable.Get(756136);
            Name32 = Namespace + StringTable.Get(756190);
            Name33 = Namespace + StringTable.Get(756167);
            Name34 = Namespace + StringTable.Get(756160);
            Name35 = Namespace + StringTable.Get(756168);
            Name36 = Namespace + StringTable.Get(756221);
            Name37 = Namespace + StringTable.Get(756197);
            Name38 = Namespace + StringTable.Get(756202);
            Name39 = Namespace + StringTable.Get(755988);
            Name40 = Namespace + StringTable.Get(755998);
            Name41 = Namespace + StringTable.Get(755973);
            Name42 = Namespace + StringTable.Get(755981);
            Name43 = Namespace + StringTable.Get(756022);
            Name44 = Namespace + StringTable.Get(756030);
            Name45 = Namespace + StringTable.Get(756003);
            Name46 = Namespace + StringTable.Get(756008);
            Name47 = Namespace + StringTable.Get(756051);
            Name48 = Namespace + StringTable.Get(756060);
            Name49 = Namespace + StringTable.Get(756039);
            Name50 = Namespace + StringTable.Get(756089);
            // Last assignment; once it returns, every field holds a non-null XName that cannot
            // change.
            Name51 = Namespace + StringTable.Get(756066);
        }
    }
}

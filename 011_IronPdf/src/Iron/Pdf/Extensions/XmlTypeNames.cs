/*
 * Holds a fixed set of LINQ to XML names that all share one namespace, as static fields for other
 * code to use when building or matching elements and attributes. The namespace and each local name
 * come from StringTable.Decode once, when the class is first initialized, and are then reused.
 */
namespace Iron.Pdf.Extensions
{
    using System.Xml.Linq;

    internal static class XmlTypeNames
    {
        /// <summary>
        /// This field must stay above every TypeName field. Static initializers run in declaration
        /// order, so a name declared above it would read the namespace before it is set.
        /// </summary>
        public static readonly XNamespace TypeNamespace = StringTable.Decode(661961);
        /// <summary>
        /// Adding a string to an XNamespace yields an XName in that namespace. XName instances are
        /// atomized, so names built here compare equal, even by reference, to the same names on
        /// parsed elements, and == matching works.
        /// </summary>
        public static readonly XName TypeName01 = TypeNamespace + StringTable.Decode(661513);
        public static readonly XName TypeName02 = TypeNamespace + StringTable.Decode(661629);
        public static readonly XName TypeName03 = TypeNamespace + StringTable.Decode(661615);
        public static readonly XName TypeName04 = TypeNamespace + StringTable.Decode(661691);
        public static readonly XName TypeName05 = TypeNamespace + StringTable.Decode(661677);
        public static readonly XName TypeName06 = TypeNamespace + StringTable.Decode(661639);
        public static readonly XName TypeName07 = TypeNamespace + StringTable.Decode(661748);
        public static readonly XName TypeName08 = TypeNamespace + StringTable.Decode(661733);
        public static readonly XName TypeName09 = TypeNamespace + StringTable.Decode(661723);
        public static readonly XName TypeName10 = TypeNamespace + StringTable.Decode(662327);
        public static readonly XName TypeName11 = TypeNamespace + StringTable.Decode(662290);
        public static readonly XName TypeName12 = TypeNamespace + StringTable.Decode(662273);
        public static readonly XName TypeName13 = TypeNamespace + StringTable.Decode(662287);
        public static readonly XName TypeName14 = TypeNamespace + StringTable.Decode(662398);
        public static readonly XName TypeName15 = TypeNamespace + StringTable.Decode(662375);
        public static readonly XName TypeName16 = TypeNamespace + StringTable.Decode(662352);
        public static readonly XName TypeName17 = TypeNamespace + StringTable.Decode(662345);
        public static readonly XName TypeName18 = TypeNamespace + StringTable.Decode(662426);
        public static readonly XName TypeName19 = TypeNamespace + StringTable.Decode(662524);
        public static readonly XName TypeName20 = TypeNamespace + StringTable.Decode(662510);
        public static readonly XName TypeName21 = TypeNamespace + StringTable.Decode(662491);
        public static readonly XName TypeName22 = TypeNamespace + StringTable.Decode(662465);
        public static readonly XName TypeName23 = TypeNamespace + StringTable.Decode(662071);
        public static readonly XName TypeName24 = TypeNamespace + StringTable.Decode(662053);
        public static readonly XName TypeName25 = TypeNamespace + StringTable.Decode(662024);
        public static readonly XName TypeName26 = TypeNamespace + StringTable.Decode(662133);
        public static readonly XName TypeName27 = TypeNamespace + StringTable.Decode(662114);
        public static readonly XName TypeName28 = TypeNamespace + StringTable.Decode(662099);
        /// <summary>
        /// Each field follows the same pattern and differs only in its decoded local name. A new
        /// name follows the same pattern and must also stay below TypeNamespace.
        /// </summary>
        public static readonly XName TypeName29 = TypeNamespace + StringTable.Decode(662084);
    }
}

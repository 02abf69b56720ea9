/*
 * Gives the rest of the code one XML namespace and twenty-nine names qualified by it, all built
 * once in the static constructor. Callers can then match or create elements and attributes against
 * these shared XName values without rebuilding them. Each name's local part comes from a keyed
 * lookup.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNames
    {
        /// <summary>
        /// All twenty-nine names below are built from this value, so a change here moves every one
        /// of them into a different namespace.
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

        /// <summary>
        /// The runtime runs this once, before the first access to any field. Namespace must be
        /// assigned before the names that are combined with it.
        /// </summary>
        static XmlNames()
        {
            // The looked-up value becomes an XNamespace. LINQ to XML atomizes namespaces, so an
            // equal URI elsewhere yields the same instance.
            Namespace = (XNamespace)pbwwgt.bsxpjy(704279);
            // XNamespace plus a local name gives an atomized XName. These fields therefore compare
            // equal, with ==, to names read from parsed documents that use the same namespace and
            // local name.
            Name01 = Namespace + pbwwgt.bsxpjy(704337);
            Name02 = Namespace + pbwwgt.bsxpjy(704357);
            Name03 = Namespace + pbwwgt.bsxpjy(704375);
            Name04 = Namespace + pbwwgt.bsxpjy(704429);
            Name05 = Namespace + pbwwgt.bsxpjy(704460);
            Name06 = Namespace + pbwwgt.bsxpjy(704464);
            Name07 = Namespace + pbwwgt.bsxpjy(704498);
            Name08 = Namespace + pbwwgt.bsxpjy(703513);
            Name09 = Namespace + pbwwgt.bsxpjy(703535);
            Name10 = Namespace + pbwwgt.bsxpjy(703567);
            Name11 = Namespace + pbwwgt.bsxpjy(703578);
            Name12 = Namespace + pbwwgt.bsxpjy(703595);
            Name13 = Namespace + pbwwgt.bsxpjy(703585);
            Name14 = Namespace + pbwwgt.bsxpjy(703636);
            Name15 = Namespace + pbwwgt.bsxpjy(703671);
            Name16 = Namespace + pbwwgt.bsxpjy(703686);
            Name17 = Namespace + pbwwgt.bsxpjy(703759);
            Name18 = Namespace + pbwwgt.bsxpjy(703780);
            Name19 = Namespace + pbwwgt.bsxpjy(703795);
            Name20 = Namespace + pbwwgt.bsxpjy(703870);
            Name21 = Namespace + pbwwgt.bsxpjy(703861);
            Name22 = Namespace + pbwwgt.bsxpjy(703898);
            Name23 = Namespace + pbwwgt.bsxpjy(703889);
            Name24 = Namespace + pbwwgt.bsxpjy(703934);
            Name25 = Namespace + pbwwgt.bsxpjy(703976);
            Name26 = Namespace + pbwwgt.bsxpjy(703982);
            Name27 = Namespace + pbwwgt.bsxpjy(703984);
            Name28 = Namespace + pbwwgt.bsxpjy(702979);
            // To add a name, declare a readonly field and assign it here, because static readonly
            // fields can be set only in an initializer or the static constructor.
            Name29 = Namespace + pbwwgt.bsxpjy(703015);
        }
    }
}

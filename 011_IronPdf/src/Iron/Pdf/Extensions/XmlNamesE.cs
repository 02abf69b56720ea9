/*
 * Provides six XML names in one namespace. The static constructor, run once on first access, reads
 * the namespace from StringTable and then appends one fetched local name per field.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNamesE
    {
        public static readonly XNamespace Namespace;

        public static readonly XName Name1;

        public static readonly XName Name2;

        public static readonly XName Name3;

        public static readonly XName Name4;

        public static readonly XName Name5;

        public static readonly XName Name6;

        static XmlNamesE()
        {
            // Needed before the six names, because each combines it with a local name through the
            // XNamespace + operator.
            Namespace = StringTable.Get(756282);
            Name1 = Namespace + StringTable.Get(756334);
            Name2 = Namespace + StringTable.Get(756629);
            Name3 = Namespace + StringTable.Get(756636);
            Name4 = Namespace + StringTable.Get(756663);
            Name5 = Namespace + StringTable.Get(756671);
            Name6 = Namespace + StringTable.Get(756667);
        }
    }
}

/*
 * Provides three XML names that share one namespace, built from StringTable values by the static
 * constructor on first access, with the namespace set first.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNamesD
    {
        public static readonly XNamespace Namespace;

        public static readonly XName Name1;

        public static readonly XName Name2;

        public static readonly XName Name3;

        static XmlNamesD()
        {
            Namespace = StringTable.Get(756432);
            Name1 = Namespace + StringTable.Get(756252);
            Name2 = Namespace + StringTable.Get(756234);
            Name3 = Namespace + StringTable.Get(756273);
        }
    }
}

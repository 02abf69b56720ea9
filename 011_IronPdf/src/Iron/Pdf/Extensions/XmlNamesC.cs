/*
 * Holds a single XML name in its own namespace, both fetched from StringTable once, when XmlNamesC
 * is first accessed.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNamesC
    {
        public static readonly XNamespace Namespace;

        public static readonly XName Name;

        static XmlNamesC()
        {
            Namespace = StringTable.Get(756077);
            Name = Namespace + StringTable.Get(756395);
        }
    }
}

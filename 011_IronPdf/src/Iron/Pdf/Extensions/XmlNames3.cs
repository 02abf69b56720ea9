/*
 * Defines three names in one namespace, all computed during type initialization after the
 * namespace field above them.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNames3
    {
        public static readonly XNamespace Namespace = mienlp.jpibhj(729905);
        public static readonly XName Name1 = Namespace + mienlp.jpibhj(729975);
        public static readonly XName Name2 = Namespace + mienlp.jpibhj(729977);
        public static readonly XName Name3 = Namespace + mienlp.jpibhj(729222);
    }
}

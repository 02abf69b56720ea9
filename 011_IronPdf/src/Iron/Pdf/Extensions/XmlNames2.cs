/*
 * Holds one namespace and a single name in it, created once at first use.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNames2
    {
        public static readonly XNamespace Namespace = mienlp.jpibhj(730092);

        public static readonly XName Name1 = Namespace + mienlp.jpibhj(729898);
    }
}

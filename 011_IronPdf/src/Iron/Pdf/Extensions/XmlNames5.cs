/*
 * Holds a single name within its own namespace, built once at first use.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNames5
    {
        public static readonly XNamespace Namespace = mienlp.jpibhj(729105);
        public static readonly XName Name1 = Namespace + mienlp.jpibhj(729170);
    }
}

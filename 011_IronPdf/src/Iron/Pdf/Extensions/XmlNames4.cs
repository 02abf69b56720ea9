/*
 * Holds six names that share one namespace, created when the class is first touched.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNames4
    {
        /// <summary>
        /// This field is declared first so that its initializer runs before the six names that
        /// combine with it.
        /// </summary>
        public static readonly XNamespace Namespace = mienlp.jpibhj(729233);
        public static readonly XName Name1 = Namespace + mienlp.jpibhj(729302);
        public static readonly XName Name2 = Namespace + mienlp.jpibhj(729311);
        public static readonly XName Name3 = Namespace + mienlp.jpibhj(729316);
        public static readonly XName Name4 = Namespace + mienlp.jpibhj(729333);
        public static readonly XName Name5 = Namespace + mienlp.jpibhj(729341);
        public static readonly XName Name6 = Namespace + mienlp.jpibhj(729089);
    }
}

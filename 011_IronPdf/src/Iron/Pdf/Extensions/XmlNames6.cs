/*
 * Holds eleven names in one namespace, each formed during class initialization by joining that
 * namespace to a local name.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class XmlNames6
    {
        /// <summary>
        /// This field must come before the names, because initializers run top to bottom and every
        /// name reads this value.
        /// </summary>
        public static readonly XNamespace Namespace = mienlp.jpibhj(729192);
        public static readonly XName Name1 = Namespace + mienlp.jpibhj(729536);
        public static readonly XName Name2 = Namespace + mienlp.jpibhj(729541);
        public static readonly XName Name3 = Namespace + mienlp.jpibhj(729544);
        public static readonly XName Name4 = Namespace + mienlp.jpibhj(729551);
        public static readonly XName Name5 = Namespace + mienlp.jpibhj(729573);
        public static readonly XName Name6 = Namespace + mienlp.jpibhj(729582);
        public static readonly XName Name7 = Namespace + mienlp.jpibhj(729581);
        public static readonly XName Name8 = Namespace + mienlp.jpibhj(729348);
        public static readonly XName Name9 = Namespace + mienlp.jpibhj(729355);
        public static readonly XName Name10 = Namespace + mienlp.jpibhj(729371);
        /// <summary>
        /// Any two fields here built from an equal namespace and local name would refer to one
        /// shared XName instance, because names are atomized.
        /// </summary>
        public static readonly XName Name11 = Namespace + mienlp.jpibhj(729397);
    }
}

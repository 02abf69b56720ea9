/*
 * Holds one XML namespace and four qualified names in it as shared readonly fields, set once when
 * the class is first used.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class MarkupNamesA
    {
        public static readonly XNamespace Namespace;

        public static readonly XName Name1;

        public static readonly XName Name2;

        public static readonly XName Name3;

        public static readonly XName Name4;

        static MarkupNamesA()
        {
            // Assigned first because each name below joins this namespace with a local name.
            Namespace = mienlp.jpibhj(737876);
            Name1 = Namespace + mienlp.jpibhj(738210);
            Name2 = Namespace + mienlp.jpibhj(738237);
            Name3 = Namespace + mienlp.jpibhj(738244);
            Name4 = Namespace + mienlp.jpibhj(738278);
        }
    }
}

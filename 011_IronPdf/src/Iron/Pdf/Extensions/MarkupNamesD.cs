/*
 * Keeps a namespace and eight qualified names in it as shared readonly fields, set once by the
 * static constructor from integer-keyed lookups.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class MarkupNamesD
    {
        public static readonly XNamespace Namespace;

        public static readonly XName Name1;

        public static readonly XName Name2;

        public static readonly XName Name3;

        public static readonly XName Name4;

        public static readonly XName Name5;

        public static readonly XName Name6;

        public static readonly XName Name7;

        public static readonly XName Name8;

        static MarkupNamesD()
        {
            // Set before Name1 through Name8 because each of them is built from it.
            Namespace = mienlp.jpibhj(737571);
            Name1 = Namespace + mienlp.jpibhj(737644);
            Name2 = Namespace + mienlp.jpibhj(737649);
            Name3 = Namespace + mienlp.jpibhj(745094);
            Name4 = Namespace + mienlp.jpibhj(745100);
            Name5 = Namespace + mienlp.jpibhj(745113);
            Name6 = Namespace + mienlp.jpibhj(745139);
            Name7 = Namespace + mienlp.jpibhj(745153);
            // To add a name, add a readonly field and a line here, since static readonly fields
            // can only be set in this constructor or in their own initializer.
            Name8 = Namespace + mienlp.jpibhj(745178);
        }
    }
}

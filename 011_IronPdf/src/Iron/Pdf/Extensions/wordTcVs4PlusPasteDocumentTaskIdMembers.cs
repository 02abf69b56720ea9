/*
 * Builds one XML namespace and seven names under it in a static constructor, run once on first
 * access. Each name joins Namespace with a local name from ffqpte.aciswh.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVs4PlusPasteDocumentTaskIdMembers
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;
        public static readonly XName Name7;

        static WordTcVs4PlusPasteDocumentTaskIdMembers()
        {
            // Comes before Name1 to Name7, which are all formed from it with the + operator.
            Namespace = ffqpte.aciswh(711245);
            Name1 = Namespace + ffqpte.aciswh(711305);
            Name2 = Namespace + ffqpte.aciswh(711326);
            Name3 = Namespace + ffqpte.aciswh(711321);
            Name4 = Namespace + ffqpte.aciswh(711343);
            Name5 = Namespace + ffqpte.aciswh(711329);
            Name6 = Namespace + ffqpte.aciswh(711350);
            Name7 = Namespace + ffqpte.aciswh(711375);
        }
    }
}

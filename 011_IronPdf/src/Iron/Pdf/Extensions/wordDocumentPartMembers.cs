/*
 * Creates one XML namespace and five names in it on first use of the class, each name joining
 * Namespace with a local name from ffqpte.aciswh.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordDocumentPartMembers
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;

        static WordDocumentPartMembers()
        {
            // Set before Name1 to Name5, since each of them is computed from this value.
            Namespace = ffqpte.aciswh(711142);
            Name1 = Namespace + ffqpte.aciswh(712228);
            Name2 = Namespace + ffqpte.aciswh(712245);
            Name3 = Namespace + ffqpte.aciswh(712271);
            Name4 = Namespace + ffqpte.aciswh(712287);
            Name5 = Namespace + ffqpte.aciswh(712280);
        }
    }
}

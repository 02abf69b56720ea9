/*
 * Builds one XML namespace and five names under it once, on first use, pairing Namespace with
 * local names from ffqpte.aciswh.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVs3MinusMembers
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;

        static WordTcVs3MinusMembers()
        {
            // Kept first, because the five names below read it and would fail if it were still
            // null.
            Namespace = ffqpte.aciswh(710160);
            Name1 = Namespace + ffqpte.aciswh(710245);
            Name2 = Namespace + ffqpte.aciswh(710268);
            Name3 = Namespace + ffqpte.aciswh(710286);
            Name4 = Namespace + ffqpte.aciswh(710300);
            Name5 = Namespace + ffqpte.aciswh(710331);
        }
    }
}

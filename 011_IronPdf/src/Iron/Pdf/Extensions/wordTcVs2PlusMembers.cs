/*
 * Builds one XML namespace and eleven names in it when the class is first touched. Each name is
 * the shared Namespace combined with a local name that ffqpte.aciswh returns for its own number.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVs2PlusMembers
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
        public static readonly XName Name9;
        public static readonly XName Name10;
        public static readonly XName Name11;

        /// <summary>
        /// The runtime runs this once. An exception here makes every later use of the class throw
        /// TypeInitializationException.
        /// </summary>
        static WordTcVs2PlusMembers()
        {
            // Comes first because Name1 through Name11 are all built from Namespace.
            Namespace = ffqpte.aciswh(747183);
            Name1 = Namespace + ffqpte.aciswh(747234);
            Name2 = Namespace + ffqpte.aciswh(747274);
            Name3 = Namespace + ffqpte.aciswh(747266);
            Name4 = Namespace + ffqpte.aciswh(747291);
            Name5 = Namespace + ffqpte.aciswh(747301);
            Name6 = Namespace + ffqpte.aciswh(747339);
            Name7 = Namespace + ffqpte.aciswh(747346);
            Name8 = Namespace + ffqpte.aciswh(747387);
            Name9 = Namespace + ffqpte.aciswh(747395);
            Name10 = Namespace + ffqpte.aciswh(747430);
            Name11 = Namespace + ffqpte.aciswh(747471);
        }
    }
}

/*
 * Builds one XML namespace and nineteen names in it once, when the class is first used. Each field
 * is an atomized XName formed from the shared Namespace and a local name that ffqpte.aciswh
 * returns for a number. The readonly fields cannot change after that.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVs4MinusMembers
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
        public static readonly XName Name12;
        public static readonly XName Name13;
        public static readonly XName Name14;
        public static readonly XName Name15;
        public static readonly XName Name16;
        public static readonly XName Name17;
        public static readonly XName Name18;
        public static readonly XName Name19;

        /// <summary>
        /// The runtime runs this once and blocks other threads until it finishes, so no reader sees
        /// a field before it is set.
        /// </summary>
        static WordTcVs4MinusMembers()
        {
            // Must precede the name lines, since each of them reads Namespace.
            Namespace = ffqpte.aciswh(709793);
            // Name1 is Namespace plus the local name aciswh gives for 709872.
            Name1 = Namespace + ffqpte.aciswh(709872);
            Name2 = Namespace + ffqpte.aciswh(709962);
            Name3 = Namespace + ffqpte.aciswh(709953);
            Name4 = Namespace + ffqpte.aciswh(709999);
            Name5 = Namespace + ffqpte.aciswh(709993);
            Name6 = Namespace + ffqpte.aciswh(710028);
            Name7 = Namespace + ffqpte.aciswh(710045);
            Name8 = Namespace + ffqpte.aciswh(710036);
            Name9 = Namespace + ffqpte.aciswh(710055);
            Name10 = Namespace + ffqpte.aciswh(710086);
            Name11 = Namespace + ffqpte.aciswh(710100);
            Name12 = Namespace + ffqpte.aciswh(710114);
            Name13 = Namespace + ffqpte.aciswh(710136);
            Name14 = Namespace + ffqpte.aciswh(710130);
            // From Name15 on, the numbers move to a higher range; each still pairs only with its
            // own field.
            Name15 = Namespace + ffqpte.aciswh(711179);
            Name16 = Namespace + ffqpte.aciswh(711199);
            Name17 = Namespace + ffqpte.aciswh(711186);
            Name18 = Namespace + ffqpte.aciswh(711206);
            Name19 = Namespace + ffqpte.aciswh(711228);
        }
    }
}

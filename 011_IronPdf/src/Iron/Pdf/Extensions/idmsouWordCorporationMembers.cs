/*
 * Builds one XML namespace and thirty-six names in it inside a static constructor, which the
 * runtime runs once before any field is read. Each name pairs the shared Namespace with a local
 * name that ffqpte.aciswh returns for a number. Equal names therefore resolve to the same atomized
 * XName instance and compare by reference. The fields hold no other state and need no calls in any
 * particular order.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class IdmsouWordCorporationMembers
    {
        /// <summary>
        /// Namespace takes the value aciswh returns, converted implicitly to XNamespace. Because
        /// the field is readonly, it can only change inside the static constructor.
        /// </summary>
        public static readonly XNamespace Namespace;
        /// <summary>
        /// Name1 through Name36 are set only by the static constructor and never change afterwards.
        /// </summary>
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
        public static readonly XName Name20;
        public static readonly XName Name21;
        public static readonly XName Name22;
        public static readonly XName Name23;
        public static readonly XName Name24;
        public static readonly XName Name25;
        public static readonly XName Name26;
        public static readonly XName Name27;
        public static readonly XName Name28;
        public static readonly XName Name29;
        public static readonly XName Name30;
        public static readonly XName Name31;
        public static readonly XName Name32;
        public static readonly XName Name33;
        public static readonly XName Name34;
        public static readonly XName Name35;
        public static readonly XName Name36;

        /// <summary>
        /// If any aciswh call here throws, the runtime wraps the error in a
        /// TypeInitializationException. Every later access to this class then fails the same way,
        /// so one bad number breaks all thirty-six names at once.
        /// </summary>
        static IdmsouWordCorporationMembers()
        {
            // Namespace must be assigned before Name1 onward, because each of them is computed
            // from it with the + operator. Moving this line lower would leave Namespace null at
            // that point.
            Namespace = ffqpte.aciswh(711590);
            // Worked example: Name1 becomes the XName whose namespace is Namespace and whose local
            // name is what aciswh(710862) returns. The numbers are not in ascending order (710862,
            // then 710849), so each number must stay with its own field.
            Name1 = Namespace + ffqpte.aciswh(710862);
            Name2 = Namespace + ffqpte.aciswh(710849);
            Name3 = Namespace + ffqpte.aciswh(710870);
            Name4 = Namespace + ffqpte.aciswh(710893);
            Name5 = Namespace + ffqpte.aciswh(710880);
            Name6 = Namespace + ffqpte.aciswh(710926);
            Name7 = Namespace + ffqpte.aciswh(710917);
            Name8 = Namespace + ffqpte.aciswh(710938);
            Name9 = Namespace + ffqpte.aciswh(710932);
            Name10 = Namespace + ffqpte.aciswh(710956);
            Name11 = Namespace + ffqpte.aciswh(710952);
            Name12 = Namespace + ffqpte.aciswh(710947);
            Name13 = Namespace + ffqpte.aciswh(710967);
            Name14 = Namespace + ffqpte.aciswh(710961);
            Name15 = Namespace + ffqpte.aciswh(710989);
            Name16 = Namespace + ffqpte.aciswh(710982);
            Name17 = Namespace + ffqpte.aciswh(711003);
            Name18 = Namespace + ffqpte.aciswh(710997);
            Name19 = Namespace + ffqpte.aciswh(711021);
            Name20 = Namespace + ffqpte.aciswh(711011);
            Name21 = Namespace + ffqpte.aciswh(711024);
            Name22 = Namespace + ffqpte.aciswh(711046);
            Name23 = Namespace + ffqpte.aciswh(711070);
            Name24 = Namespace + ffqpte.aciswh(711065);
            Name25 = Namespace + ffqpte.aciswh(711083);
            Name26 = Namespace + ffqpte.aciswh(711079);
            Name27 = Namespace + ffqpte.aciswh(711075);
            Name28 = Namespace + ffqpte.aciswh(711103);
            Name29 = Namespace + ffqpte.aciswh(711094);
            Name30 = Namespace + ffqpte.aciswh(711093);
            Name31 = Namespace + ffqpte.aciswh(711118);
            Name32 = Namespace + ffqpte.aciswh(711112);
            Name33 = Namespace + ffqpte.aciswh(711111);
            Name34 = Namespace + ffqpte.aciswh(711129);
            Name35 = Namespace + ffqpte.aciswh(711120);
            Name36 = Namespace + ffqpte.aciswh(711149);
        }
    }
}

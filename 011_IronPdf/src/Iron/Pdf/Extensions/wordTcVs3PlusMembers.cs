/*
 * Builds one XML namespace and twenty-three names in it inside a static constructor, which the
 * runtime runs once before any field is read. Every name is Namespace joined with a local name
 * returned by ffqpte.aciswh. The fields are therefore ready-made, atomized XName values that
 * compare by reference.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVs3PlusMembers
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
        public static readonly XName Name20;
        public static readonly XName Name21;
        public static readonly XName Name22;
        public static readonly XName Name23;

        /// <summary>
        /// A failure in any aciswh call here surfaces as TypeInitializationException and leaves all
        /// twenty-three fields unusable for the rest of the run.
        /// </summary>
        static WordTcVs3PlusMembers()
        {
            // Assigned before the names, which all depend on it through the + operator.
            Namespace = ffqpte.aciswh(710341);
            // For example, Name1 is the XName with namespace Namespace and the local name aciswh
            // returns for 710399. Changing a number changes only that one field.
            Name1 = Namespace + ffqpte.aciswh(710399);
            Name2 = Namespace + ffqpte.aciswh(710406);
            Name3 = Namespace + ffqpte.aciswh(710446);
            Name4 = Namespace + ffqpte.aciswh(710434);
            Name5 = Namespace + ffqpte.aciswh(710472);
            Name6 = Namespace + ffqpte.aciswh(710464);
            Name7 = Namespace + ffqpte.aciswh(710509);
            Name8 = Namespace + ffqpte.aciswh(710498);
            Name9 = Namespace + ffqpte.aciswh(710557);
            Name10 = Namespace + ffqpte.aciswh(710545);
            Name11 = Namespace + ffqpte.aciswh(710567);
            Name12 = Namespace + ffqpte.aciswh(710605);
            Name13 = Namespace + ffqpte.aciswh(710595);
            Name14 = Namespace + ffqpte.aciswh(710632);
            Name15 = Namespace + ffqpte.aciswh(710644);
            // Each number belongs to its own field, and the values do not follow field order:
            // Name16's 709659 lies below Name1's 710399.
            Name16 = Namespace + ffqpte.aciswh(709659);
            Name17 = Namespace + ffqpte.aciswh(709674);
            Name18 = Namespace + ffqpte.aciswh(709689);
            Name19 = Namespace + ffqpte.aciswh(709703);
            Name20 = Namespace + ffqpte.aciswh(709716);
            Name21 = Namespace + ffqpte.aciswh(709755);
            Name22 = Namespace + ffqpte.aciswh(709768);
            Name23 = Namespace + ffqpte.aciswh(709782);
        }
    }
}

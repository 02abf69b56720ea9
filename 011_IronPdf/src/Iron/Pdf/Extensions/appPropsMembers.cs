/*
 * Builds one XML namespace and six names in it once, on first use of the class, so every reader
 * shares the same XNamespace and XName instances.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class AppPropsMembers
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;

        static AppPropsMembers()
        {
            // Must be set first, because every name below is formed as Namespace + text and would
            // fail while Namespace is still null.
            Namespace = ffqpte.aciswh(752125);
            Name1 = Namespace + ffqpte.aciswh(753197);
            Name2 = Namespace + ffqpte.aciswh(753184);
            Name3 = Namespace + ffqpte.aciswh(753205);
            Name4 = Namespace + ffqpte.aciswh(753246);
            Name5 = Namespace + ffqpte.aciswh(753256);
            Name6 = Namespace + ffqpte.aciswh(753268);
        }
    }
}

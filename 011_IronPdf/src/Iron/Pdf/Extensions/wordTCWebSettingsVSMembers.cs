/*
 * Builds one XML namespace and seven names under it exactly once, on first access to the class.
 * Each name joins the namespace with a local name that ffqpte.aciswh supplies for its number.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTCWebSettingsVSMembers
    {
        public static readonly XNamespace Namespace;
        public static readonly XName Name1;
        public static readonly XName Name2;
        public static readonly XName Name3;
        public static readonly XName Name4;
        public static readonly XName Name5;
        public static readonly XName Name6;
        public static readonly XName Name7;

        static WordTCWebSettingsVSMembers()
        {
            // Must stay ahead of the seven name lines, because the + operator would fail while
            // Namespace is still null.
            Namespace = ffqpte.aciswh(711473);
            Name1 = Namespace + ffqpte.aciswh(711528);
            Name2 = Namespace + ffqpte.aciswh(711523);
            Name3 = Namespace + ffqpte.aciswh(711544);
            Name4 = Namespace + ffqpte.aciswh(711567);
            Name5 = Namespace + ffqpte.aciswh(711558);
            Name6 = Namespace + ffqpte.aciswh(711576);
            Name7 = Namespace + ffqpte.aciswh(711572);
        }
    }
}

/*
 * Sets up one XML namespace and eight names under it in a static constructor, so the runtime
 * builds them once and shares the same instances with every caller.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTCWebSettingsMembers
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

        static WordTCWebSettingsMembers()
        {
            // Assigned first, because the eight names below depend on it.
            Namespace = ffqpte.aciswh(711364);
            // Name1 gets Namespace plus the local name that aciswh returns for 711426.
            Name1 = Namespace + ffqpte.aciswh(711426);
            Name2 = Namespace + ffqpte.aciswh(711450);
            Name3 = Namespace + ffqpte.aciswh(711445);
            Name4 = Namespace + ffqpte.aciswh(711469);
            Name5 = Namespace + ffqpte.aciswh(711462);
            Name6 = Namespace + ffqpte.aciswh(711456);
            Name7 = Namespace + ffqpte.aciswh(711480);
            Name8 = Namespace + ffqpte.aciswh(711477);
        }
    }
}

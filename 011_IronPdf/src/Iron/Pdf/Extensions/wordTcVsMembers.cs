/*
 * Keeps a single XML namespace in a field that is not readonly, first set from ffqpte.aciswh on
 * first use of the class.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVsMembers
    {
        public static XNamespace Namespace;

        static WordTcVsMembers()
        {
            Namespace = ffqpte.aciswh(747011);
        }
    }
}

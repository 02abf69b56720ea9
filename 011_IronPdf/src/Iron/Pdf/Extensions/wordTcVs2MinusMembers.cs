/*
 * Keeps one XML namespace in a field that is not readonly, first set from ffqpte.aciswh on first
 * use of the class.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class WordTcVs2MinusMembers
    {
        public static XNamespace Namespace;

        static WordTcVs2MinusMembers()
        {
            Namespace = ffqpte.aciswh(747098);
        }
    }
}

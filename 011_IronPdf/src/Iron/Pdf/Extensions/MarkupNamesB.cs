/*
 * Same pattern with one namespace and a single qualified name, both fixed when the type is
 * initialized.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class MarkupNamesB
    {
        public static readonly XNamespace Namespace;

        public static readonly XName Name1;

        static MarkupNamesB()
        {
            Namespace = mienlp.jpibhj(738292);
            Name1 = Namespace + mienlp.jpibhj(738115);
        }
    }
}

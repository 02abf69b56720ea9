/*
 * Exposes one shared XNamespace created on first access; it is not readonly, so it can be
 * reassigned later.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames4
{
    public static XNamespace Namespace;

    static XmlNames4()
    {
        Namespace = (XNamespace)pbwwgt.bsxpjy(818414);
    }
}

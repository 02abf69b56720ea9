/*
 * Two XML names sharing the namespace looked up from pbwwgt.bsxpjy, computed once at type
 * initialization.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames5
{
    public static readonly XNamespace Namespace = pbwwgt.bsxpjy(714925);
    public static readonly XName Name1 = Namespace + pbwwgt.bsxpjy(714975);
    public static readonly XName Name2 = Namespace + pbwwgt.bsxpjy(714960);
}

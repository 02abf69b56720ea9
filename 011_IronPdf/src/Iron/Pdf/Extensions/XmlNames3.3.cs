/*
 * Four XML names sharing one namespace from pbwwgt.bsxpjy; Namespace comes first because static
 * initializers run in textual order.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames3
{
    public static readonly XNamespace Namespace = pbwwgt.bsxpjy(715678);
    public static readonly XName Name1 = Namespace + pbwwgt.bsxpjy(715756);
    public static readonly XName Name2 = Namespace + pbwwgt.bsxpjy(715751);
    public static readonly XName Name3 = Namespace + pbwwgt.bsxpjy(714783);
    public static readonly XName Name4 = Namespace + pbwwgt.bsxpjy(714814);
}

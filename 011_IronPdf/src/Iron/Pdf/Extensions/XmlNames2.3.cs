/*
 * Five XML names sharing this file's Namespace, each built by appending text from pbwwgt.bsxpjy,
 * so Namespace must stay declared first.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames2
{
    public static readonly XNamespace Namespace = pbwwgt.bsxpjy(715514);
    public static readonly XName Name1 = Namespace + pbwwgt.bsxpjy(715578);
    public static readonly XName Name2 = Namespace + pbwwgt.bsxpjy(715595);
    public static readonly XName Name3 = Namespace + pbwwgt.bsxpjy(715604);
    public static readonly XName Name4 = Namespace + pbwwgt.bsxpjy(715629);
    public static readonly XName Name5 = Namespace + pbwwgt.bsxpjy(715659);
}

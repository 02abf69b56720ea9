/*
 * Three XML names in one namespace, each an atomized XName that can be compared with == against an
 * element's Name.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames4
{
    public static readonly XNamespace Namespace = pbwwgt.bsxpjy(714817);
    public static readonly XName Name1 = Namespace + pbwwgt.bsxpjy(714904);
    public static readonly XName Name2 = Namespace + pbwwgt.bsxpjy(714909);
    public static readonly XName Name3 = Namespace + pbwwgt.bsxpjy(714902);
}

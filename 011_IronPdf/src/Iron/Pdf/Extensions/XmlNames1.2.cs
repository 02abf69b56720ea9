/*
 * Builds one XML namespace and six qualified names in it, once, in a static constructor, so
 * callers share ready-made XName objects instead of combining namespace and local-name strings at
 * each use.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames1
{
    public static readonly XNamespace Namespace;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;
    public static readonly XName Name6;

    static XmlNames1()
    {
        Namespace = (XNamespace)pbwwgt.bsxpjy(773941);
        Name1 = Namespace + pbwwgt.bsxpjy(774011);
        Name2 = Namespace + pbwwgt.bsxpjy(774006);
        Name3 = Namespace + pbwwgt.bsxpjy(774046);
        Name4 = Namespace + pbwwgt.bsxpjy(774048);
        Name5 = Namespace + pbwwgt.bsxpjy(774076);
        Name6 = Namespace + pbwwgt.bsxpjy(774090);
    }
}

/*
 * Prepares a namespace and seven names under it, assigned once by the static constructor and
 * read-only afterwards.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames9
{
    public static readonly XNamespace Namespace;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;
    public static readonly XName Name6;
    public static readonly XName Name7;

    static XmlNames9()
    {
        // Assigned before Name1 to Name7, each of which combines it with a local name; a null
        // namespace would make them throw.
        Namespace = (XNamespace)pbwwgt.bsxpjy(814845);
        Name1 = Namespace + pbwwgt.bsxpjy(814927);
        Name2 = Namespace + pbwwgt.bsxpjy(814916);
        Name3 = Namespace + pbwwgt.bsxpjy(814943);
        Name4 = Namespace + pbwwgt.bsxpjy(814950);
        Name5 = Namespace + pbwwgt.bsxpjy(814960);
        Name6 = Namespace + pbwwgt.bsxpjy(814983);
        Name7 = Namespace + pbwwgt.bsxpjy(815004);
    }
}

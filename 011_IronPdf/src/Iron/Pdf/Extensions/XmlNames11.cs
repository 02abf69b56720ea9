/*
 * Caches a namespace and seven qualified names; each field is filled once by the static
 * constructor before any member of the class can be read.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames11
{
    public static readonly XNamespace Namespace;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;
    public static readonly XName Name6;
    public static readonly XName Name7;

    static XmlNames11()
    {
        Namespace = (XNamespace)pbwwgt.bsxpjy(814202);
        // XNamespace + string returns an atomized XName, so the same namespace and text always
        // give back the same object.
        Name1 = Namespace + pbwwgt.bsxpjy(814244);
        Name2 = Namespace + pbwwgt.bsxpjy(814275);
        Name3 = Namespace + pbwwgt.bsxpjy(814292);
        Name4 = Namespace + pbwwgt.bsxpjy(814307);
        Name5 = Namespace + pbwwgt.bsxpjy(814330);
        Name6 = Namespace + pbwwgt.bsxpjy(814374);
        Name7 = Namespace + pbwwgt.bsxpjy(814394);
    }
}

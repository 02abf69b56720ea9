/*
 * Holds a namespace and eight names built from it when the type is first touched; the readonly
 * fields are set only by the static constructor and stay fixed afterwards.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames10
{
    public static readonly XNamespace Namespace;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;
    public static readonly XName Name6;
    public static readonly XName Name7;
    public static readonly XName Name8;

    static XmlNames10()
    {
        // Assigned first because the name lines below add to Namespace, and XNamespace + string
        // throws ArgumentNullException on a null namespace.
        Namespace = (XNamespace)pbwwgt.bsxpjy(814997);
        Name1 = Namespace + pbwwgt.bsxpjy(815090);
        Name2 = Namespace + pbwwgt.bsxpjy(814090);
        Name3 = Namespace + pbwwgt.bsxpjy(814100);
        Name4 = Namespace + pbwwgt.bsxpjy(814124);
        Name5 = Namespace + pbwwgt.bsxpjy(814152);
        Name6 = Namespace + pbwwgt.bsxpjy(814146);
        Name7 = Namespace + pbwwgt.bsxpjy(814170);
        Name8 = Namespace + pbwwgt.bsxpjy(814182);
    }
}

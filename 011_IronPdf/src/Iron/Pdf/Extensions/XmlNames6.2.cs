/*
 * Holds a namespace plus five names in it, computed once when the class is first read.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames6
{
    public static readonly XNamespace Namespace;
    public static readonly XName Name1;
    public static readonly XName Name2;
    public static readonly XName Name3;
    public static readonly XName Name4;
    public static readonly XName Name5;

    static XmlNames6()
    {
        // Set first because each name below is built by adding a local name to it.
        Namespace = (XNamespace)pbwwgt.bsxpjy(811839);
        Name1 = Namespace + pbwwgt.bsxpjy(811891);
        Name2 = Namespace + pbwwgt.bsxpjy(811914);
        Name3 = Namespace + pbwwgt.bsxpjy(811907);
        Name4 = Namespace + pbwwgt.bsxpjy(811929);
        Name5 = Namespace + pbwwgt.bsxpjy(811937);
    }
}

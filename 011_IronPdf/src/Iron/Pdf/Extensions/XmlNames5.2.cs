/*
 * Keeps a namespace and eleven qualified names as readonly statics, filled once on first use so
 * all callers share the same XName instances.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames5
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
    public static readonly XName Name9;
    public static readonly XName Name10;
    public static readonly XName Name11;

    static XmlNames5()
    {
        // Comes first because every Name line combines with it; a null here would make the next
        // line throw.
        Namespace = (XNamespace)pbwwgt.bsxpjy(818069);
        Name1 = Namespace + pbwwgt.bsxpjy(812660);
        Name2 = Namespace + pbwwgt.bsxpjy(812366);
        Name3 = Namespace + pbwwgt.bsxpjy(811737);
        Name4 = Namespace + pbwwgt.bsxpjy(811734);
        Name5 = Namespace + pbwwgt.bsxpjy(811753);
        Name6 = Namespace + pbwwgt.bsxpjy(811748);
        Name7 = Namespace + pbwwgt.bsxpjy(811773);
        Name8 = Namespace + pbwwgt.bsxpjy(811787);
        Name9 = Namespace + pbwwgt.bsxpjy(811776);
        Name10 = Namespace + pbwwgt.bsxpjy(811794);
        // After this final line all eleven names are set; equal text from two calls would give two
        // fields one XName object.
        Name11 = Namespace + pbwwgt.bsxpjy(811823);
    }
}

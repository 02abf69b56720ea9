/*
 * Creates one namespace and nineteen names in it when the class is first used, so the names are
 * computed once and reused as shared, atomized XName objects. Initialization order is fixed:
 * Namespace first, then Name1 through Name19.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames8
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
    public static readonly XName Name12;
    public static readonly XName Name13;
    public static readonly XName Name14;
    public static readonly XName Name15;
    public static readonly XName Name16;
    public static readonly XName Name17;
    public static readonly XName Name18;
    public static readonly XName Name19;

    /// <summary>
    /// The runtime invokes this exactly once; other threads reading a field in the meantime wait
    /// until all nineteen names are assigned.
    /// </summary>
    static XmlNames8()
    {
        // Set before the names because XNamespace + string rejects a null namespace with
        // ArgumentNullException.
        Namespace = (XNamespace)pbwwgt.bsxpjy(811402);
        Name1 = Namespace + pbwwgt.bsxpjy(811472);
        Name2 = Namespace + pbwwgt.bsxpjy(811498);
        Name3 = Namespace + pbwwgt.bsxpjy(811504);
        Name4 = Namespace + pbwwgt.bsxpjy(814598);
        Name5 = Namespace + pbwwgt.bsxpjy(814639);
        Name6 = Namespace + pbwwgt.bsxpjy(814648);
        Name7 = Namespace + pbwwgt.bsxpjy(814668);
        Name8 = Namespace + pbwwgt.bsxpjy(814663);
        Name9 = Namespace + pbwwgt.bsxpjy(814676);
        Name10 = Namespace + pbwwgt.bsxpjy(814690);
        Name11 = Namespace + pbwwgt.bsxpjy(814712);
        Name12 = Namespace + pbwwgt.bsxpjy(814723);
        Name13 = Namespace + pbwwgt.bsxpjy(814745);
        Name14 = Namespace + pbwwgt.bsxpjy(814739);
        Name15 = Namespace + pbwwgt.bsxpjy(814758);
        Name16 = Namespace + pbwwgt.bsxpjy(814770);
        Name17 = Namespace + pbwwgt.bsxpjy(814793);
        Name18 = Namespace + pbwwgt.bsxpjy(814806);
        // A local name that is null or not a valid XML name makes its line throw, which fails type
        // initialization for every field.
        Name19 = Namespace + pbwwgt.bsxpjy(814828);
    }
}

/*
 * Builds a namespace and twenty-three qualified names from it in one pass on first use, and leaves
 * them in readonly static fields for other code to read. The namespace is set before any name, and
 * each name is formed from that namespace plus the text of one pbwwgt.bsxpjy call.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

internal static class XmlNames7
{
    /// <summary>
    /// Base of every name field here. Code outside the class sees it already set, because the
    /// runtime finishes the static constructor before exposing any field.
    /// </summary>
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
    public static readonly XName Name20;
    public static readonly XName Name21;
    public static readonly XName Name22;
    public static readonly XName Name23;

    /// <summary>
    /// Runs once and is thread-safe, triggered by the first read of a field. A failing call makes
    /// the whole class throw TypeInitializationException on every later access.
    /// </summary>
    static XmlNames7()
    {
        Namespace = (XNamespace)pbwwgt.bsxpjy(811953);
        Name1 = Namespace + pbwwgt.bsxpjy(811988);
        Name2 = Namespace + pbwwgt.bsxpjy(812031);
        Name3 = Namespace + pbwwgt.bsxpjy(811016);
        Name4 = Namespace + pbwwgt.bsxpjy(811012);
        Name5 = Namespace + pbwwgt.bsxpjy(811031);
        Name6 = Namespace + pbwwgt.bsxpjy(811045);
        Name7 = Namespace + pbwwgt.bsxpjy(811058);
        Name8 = Namespace + pbwwgt.bsxpjy(811102);
        Name9 = Namespace + pbwwgt.bsxpjy(811094);
        Name10 = Namespace + pbwwgt.bsxpjy(811132);
        Name11 = Namespace + pbwwgt.bsxpjy(811146);
        Name12 = Namespace + pbwwgt.bsxpjy(811142);
        Name13 = Namespace + pbwwgt.bsxpjy(811171);
        Name14 = Namespace + pbwwgt.bsxpjy(811187);
        Name15 = Namespace + pbwwgt.bsxpjy(811207);
        Name16 = Namespace + pbwwgt.bsxpjy(811256);
        Name17 = Namespace + pbwwgt.bsxpjy(811275);
        Name18 = Namespace + pbwwgt.bsxpjy(811270);
        Name19 = Namespace + pbwwgt.bsxpjy(811299);
        Name20 = Namespace + pbwwgt.bsxpjy(811326);
        Name21 = Namespace + pbwwgt.bsxpjy(811342);
        Name22 = Namespace + pbwwgt.bsxpjy(811370);
        // The names do not depend on one another, so their order here does not matter; only
        // Namespace has to come before them.
        Name23 = Namespace + pbwwgt.bsxpjy(811365);
    }
}

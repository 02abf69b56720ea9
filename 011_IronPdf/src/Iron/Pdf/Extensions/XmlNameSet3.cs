/*
 * Caches one XML namespace and twenty-four names qualified by it as shared read-only fields, so
 * code working with LINQ to XML can match elements or attributes without rebuilding names. All
 * values are computed once, in declaration order, before the class is first used.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

static class XmlNameSet3
{
    /// <summary>
    /// Must stay declared above the names, because static initializers run in textual order and a
    /// name declared earlier would be combined with a still-null namespace.
    /// </summary>
    public static readonly XNamespace Namespace = gvvgdi.doudjx(731955);

    /// <summary>
    /// Each name pairs this namespace with the local name returned for its key; LINQ to XML
    /// atomizes names, so equal pairs yield the same object.
    /// </summary>
    public static readonly XName Name1 = Namespace + gvvgdi.doudjx(731914);
    public static readonly XName Name2 = Namespace + gvvgdi.doudjx(732018);
    public static readonly XName Name3 = Namespace + gvvgdi.doudjx(732005);
    public static readonly XName Name4 = Namespace + gvvgdi.doudjx(732011);
    public static readonly XName Name5 = Namespace + gvvgdi.doudjx(731985);
    public static readonly XName Name6 = Namespace + gvvgdi.doudjx(731994);
    public static readonly XName Name7 = Namespace + gvvgdi.doudjx(731999);
    public static readonly XName Name8 = Namespace + gvvgdi.doudjx(731976);
    public static readonly XName Name9 = Namespace + gvvgdi.doudjx(732084);
    public static readonly XName Name10 = Namespace + gvvgdi.doudjx(732090);
    public static readonly XName Name11 = Namespace + gvvgdi.doudjx(732066);
    public static readonly XName Name12 = Namespace + gvvgdi.doudjx(732072);
    public static readonly XName Name13 = Namespace + gvvgdi.doudjx(732050);
    public static readonly XName Name14 = Namespace + gvvgdi.doudjx(732055);
    public static readonly XName Name15 = Namespace + gvvgdi.doudjx(732060);
    public static readonly XName Name16 = Namespace + gvvgdi.doudjx(732033);
    public static readonly XName Name17 = Namespace + gvvgdi.doudjx(732042);
    public static readonly XName Name18 = Namespace + gvvgdi.doudjx(732047);
    public static readonly XName Name19 = Namespace + gvvgdi.doudjx(732153);
    public static readonly XName Name20 = Namespace + gvvgdi.doudjx(732128);
    public static readonly XName Name21 = Namespace + gvvgdi.doudjx(732134);
    public static readonly XName Name22 = Namespace + gvvgdi.doudjx(732112);
    public static readonly XName Name23 = Namespace + gvvgdi.doudjx(732119);
    public static readonly XName Name24 = Namespace + gvvgdi.doudjx(732127);
}

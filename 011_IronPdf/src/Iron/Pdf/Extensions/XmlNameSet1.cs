/*
 * Caches one XML namespace and four names qualified by it, each built once before first use so
 * LINQ to XML lookups can reuse them.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

static class XmlNameSet1
{
    public static readonly XNamespace Namespace = gvvgdi.doudjx(731771);
    public static readonly XName Name1 = Namespace + gvvgdi.doudjx(731833);
    public static readonly XName Name2 = Namespace + gvvgdi.doudjx(731818);
    public static readonly XName Name3 = Namespace + gvvgdi.doudjx(731798);
    public static readonly XName Name4 = Namespace + gvvgdi.doudjx(731787);
}

/*
 * Caches one XML namespace and a single name qualified by it.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

static class XmlNameSet2
{
    public static readonly XNamespace Namespace = gvvgdi.doudjx(731791);
    public static readonly XName Name1 = Namespace + gvvgdi.doudjx(731847);
}

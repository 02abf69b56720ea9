/*
 * Caches one XML namespace and eight names qualified by it, each set once during static
 * initialization.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions;

static class XmlNameSet4
{
    /// <summary>
    /// Declared before the names because they read it while initializing; moved below them, it
    /// would still be null when they are built.
    /// </summary>
    public static readonly XNamespace Namespace = gvvgdi.doudjx(732104);

    public static readonly XName Name1 = Namespace + gvvgdi.doudjx(734221);
    public static readonly XName Name2 = Namespace + gvvgdi.doudjx(734322);
    public static readonly XName Name3 = Namespace + gvvgdi.doudjx(734331);
    public static readonly XName Name4 = Namespace + gvvgdi.doudjx(734334);
    public static readonly XName Name5 = Namespace + gvvgdi.doudjx(734308);
    public static readonly XName Name6 = Namespace + gvvgdi.doudjx(734315);
    public static readonly XName Name7 = Namespace + gvvgdi.doudjx(734318);
    public static readonly XName Name8 = Namespace + gvvgdi.doudjx(734294);
}

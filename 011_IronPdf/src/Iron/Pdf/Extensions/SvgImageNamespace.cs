/*
 * Holds the qualified name that LINQ to XML uses to find SVG image elements.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class SvgImageNamespace
    {
        public static readonly XNamespace Svgi = "http://www.w3.org/2000/svg";
        public static readonly XName SvgImage = Svgi + "image";
    }
}

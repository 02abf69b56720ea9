/*
 * Qualified names for SVG mask and group elements, both in the standard SVG namespace.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class SvgMaskNamespace
    {
        public static readonly XNamespace Svgm = "http://www.w3.org/2000/svg";
        public static readonly XName SvgMask = Svgm + "mask";
        public static readonly XName SvgG = Svgm + "g";
    }
}

using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Defines a class for SVG XML namespaces (see http://www.w3.org/TR/SVG11/struct.html#NewDocument)
    /// </summary>
    internal static class SvgNamespace
    {
        /// <summary>
        /// XName equality compares namespace URI and local name, so names built here match
        /// same-named names from the other SVG classes.
        /// </summary>
        public static readonly XNamespace Svg = "http://www.w3.org/2000/svg";
        public static readonly XName SvgSVG = Svg + "svg";

        public static readonly XName SvgG = Svg + "g";

        public static readonly XName SvgP = Svg + "p";

        public static readonly XName SvgSpan = Svg + "span";
    }
}

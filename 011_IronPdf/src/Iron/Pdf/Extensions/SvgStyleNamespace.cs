/*
 * Qualified names for SVG style, linearGradient and stop elements, all in the SVG namespace.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class SvgStyleNamespace
    {
        /// <summary>
        /// Elements without this namespace will not match these names.
        /// </summary>
        public static readonly XNamespace Svgs = "http://www.w3.org/2000/svg";
        public static readonly XName SvgStyle = Svgs + "style";
        public static readonly XName SvgLinearGradient = Svgs + "linearGradient";
        public static readonly XName SvgStop = Svgs + "stop";

    }
}

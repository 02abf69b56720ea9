/*
 * Qualified names for SVG text and tspan elements; elements with no namespace will not match them.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class SvgTextNamespace
    {
        public static readonly XNamespace Svgt = "http://www.w3.org/2000/svg";
        public static readonly XName SvgText = Svgt + "text";
        public static readonly XName SvgTSpan = Svgt + "tspan";

    }
}

/*
 * Qualified name for SVG path elements, used to match namespaced path nodes.
 */
using System.Xml.Linq;

namespace Iron.Pdf.Extensions
{
    internal static class SvgPathNamespace
    {
        public static readonly XNamespace Svgp = "http://www.w3.org/2000/svg";
        public static readonly XName SvgPath = Svgp + "path";
    }
}

// Stand-in for IronPdf's header/footer types. {page}, {total-pages}, {date} and {time} are
// filled in per page when they are stamped (PdfDocument.Stamp); heights are in millimetres.
using System;
using System.Net;
using IronSoftware.Drawing;

namespace IronPdf
{
    public class HtmlHeaderFooter
    {
        public string HtmlFragment { get; set; } = "";
        public int MaxHeight { get; set; }
        public bool DrawDividerLine { get; set; }

        /// <summary>The band fills MaxHeight millimetres, or the page margin when MaxHeight is not set.</summary>
        internal Band ToBand(double margin) => new Band(HtmlFragment ?? "", MaxHeight > 0 ? MaxHeight : margin, DrawDividerLine);
    }

    public class TextHeaderFooter
    {
        public string LeftText { get; set; }
        public string CenterText { get; set; }
        public string RightText { get; set; }
        public bool DrawDividerLine { get; set; }
        public FontTypes Font { get; set; } = FontTypes.Arial;
        public double FontSize { get; set; } = 10;

        internal Band ToBand(double margin)
        {
            Func<string, string, string> cell = (text, align) =>
                $"<span style='flex:1;text-align:{align}'>{WebUtility.HtmlEncode(text ?? "")}</span>";
            return new Band($"<div style='display:flex;font-family:\"{Font.Name}\";font-size:{FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture)}pt'>"
                + cell(LeftText, "left") + cell(CenterText, "center") + cell(RightText, "right") + "</div>", margin, DrawDividerLine);
        }
    }

    /// <summary>A header or footer as it is stamped: its HTML, its height in millimetres, and a divider line.</summary>
    internal class Band
    {
        public Band(string html, double height, bool divider)
        {
            Html = html;
            Height = height;
            Divider = divider;
        }

        public string Html { get; }
        public double Height { get; }
        public bool Divider { get; }
    }
}

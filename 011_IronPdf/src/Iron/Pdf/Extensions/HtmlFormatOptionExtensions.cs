/*
 * Maps a HorizontalAlignment to the CSS text-align keyword used in the preview's style block.
 */
using IronPdf.Editing;
using IronPdf;

// ReSharper disable once CheckNamespace
namespace Iron.Pdf.Extensions
{
    internal static class HtmlFormatOptionExtensions
    {

        internal static string ToCssName(this HorizontalAlignment option)
        {
            switch (option)
            {
                case HorizontalAlignment.Left:
                    return "left";
                case HorizontalAlignment.Right:
                    return "right";
                // Any value other than Left or Right, including unlisted ones, becomes center.
                default:
                    return "center";
            }
        }
    }

}

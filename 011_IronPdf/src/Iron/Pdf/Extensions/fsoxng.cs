/*
 * Maps HorizontalAlignment.Left and Right to their own strings; every other value, including
 * undefined ones, gets the default string.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxng
    {
        internal static string rihfrr(this HorizontalAlignment horizontalAlignment)
        {
            return horizontalAlignment switch
            {
                HorizontalAlignment.Left => fsoxnl.jgnkqo(204356),
                HorizontalAlignment.Right => fsoxnl.jgnkqo(204383),
                _ => fsoxnl.jgnkqo(204377),
            };
        }
    }
}

/*
 * Maps VerticalAlignment.Top and Bottom to their own strings; every other value, including
 * undefined ones, gets the default string.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
    internal static class fsoxnj
    {
        internal static string smjjdc(this VerticalAlignment verticalAlignment)
        {
            return verticalAlignment switch
            {
                VerticalAlignment.Top => fsoxnl.jgnkqo(228937),
                VerticalAlignment.Bottom => fsoxnl.jgnkqo(228933),
                _ => fsoxnl.jgnkqo(228958),
            };
        }
    }
}

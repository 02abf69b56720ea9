/*
 * Maps a HorizontalAlignment to a CSS keyword: Left and Right give left and right, and every other
 * value gives center.
 */
using IronPdf.Editing;
namespace Iron.Pdf.Extensions
{
    internal static class easilf
    {
        internal static string nhkncy(this HorizontalAlignment alignment)
        {
            return alignment switch
                   {
                       HorizontalAlignment.Left  => @"left",
                       HorizontalAlignment.Right => @"right",
                       _                         => @"center"
                   };
        }
    }
}

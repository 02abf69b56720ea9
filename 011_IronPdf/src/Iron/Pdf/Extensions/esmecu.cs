/*
 * Maps a vertical alignment to a lowercase keyword: Top gives "top", the value equal to
 * esmecx.sdlaow(5) gives "bottom", and every other value gives "middle".
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{
    internal static class esmecu
    {
        internal static string fgbvgf(this VerticalAlignment alignment)
        {
            string result = ((alignment == VerticalAlignment.Top) ? "top" : (((int)alignment != esmecx.sdlaow(5)) ? "middle" : "bottom"));
            return result;
        }
    }
}

/*
 * Turns a HorizontalAlignment into one of three strings fetched by fixed index from gkjycm.pqlepd.
 */
using IronPdf.Editing;

namespace Iron.Pdf.Extensions
{

    internal static class HorizontalAlignmentExtensions
    {
        internal static string ToCss(this HorizontalAlignment alignment)
        {
            string css;
            switch (alignment)
            {
                case HorizontalAlignment.Left:
                    css = gkjycm.pqlepd(4246);
                    break;
                case HorizontalAlignment.Right:
                    css = gkjycm.pqlepd(4238);
                    break;
                // Any value other than Left or Right takes this third string, including an integer
                // cast that matches no named member.
                default:
                    css = gkjycm.pqlepd(4224);
                    break;
            }
            
            return css;
        }
    }
}

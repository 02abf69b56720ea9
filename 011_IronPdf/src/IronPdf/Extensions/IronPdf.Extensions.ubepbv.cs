/*
 * Empty abstract base with a protected constructor; the format reader class derives from it.
 */
namespace IronPdf.Extensions
{
    internal abstract class ubepbv
    {
        protected ubepbv()
        {
        }
    }
}

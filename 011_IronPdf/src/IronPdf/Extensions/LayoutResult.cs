/*
 * Empty abstract base for the value that LayoutElement.Result computes and caches.
 */
namespace IronPdf.Extensions
{
    internal abstract class LayoutResult
    {
        protected LayoutResult()
        {
        }
    }
}

/*
 * Holds one lmbutg value in itemType, left at its default by the constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class PathItem
    {
        internal lmbutg itemType;
        public PathItem()
        {
        }
    }
}

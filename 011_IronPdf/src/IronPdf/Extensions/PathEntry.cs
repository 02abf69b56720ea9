/*
 * Holds one lmbutg value in entryType, left at its default by the constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class PathEntry
    {
        internal lmbutg entryType;
        public PathEntry()
        {
        }
    }
}

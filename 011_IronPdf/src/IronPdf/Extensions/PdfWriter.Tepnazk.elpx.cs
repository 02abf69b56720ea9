/*
 * Declares a sealed holder whose only state is the internal fvdzxu field content.
 */
namespace IronPdf.Extensions
{
    sealed class PathContent
    {
        internal fvdzxu content;
        public PathContent ()
        {
        }
    }
}

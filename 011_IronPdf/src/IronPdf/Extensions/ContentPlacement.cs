/*
 * Lists three ways new content can be placed relative to existing content.
 */
namespace IronPdf.Extensions
{
    internal enum ContentPlacement
    {
        Append,
        Prepend,
        Replace
    }
}

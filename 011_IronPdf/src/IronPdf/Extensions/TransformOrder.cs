/*
 * Chooses whether a new transform is applied before or after the current one.
 */
namespace IronPdf.Extensions
{
    internal enum TransformOrder
    {
        Prepend,
        Append
    }
}

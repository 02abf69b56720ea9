/*
 * Holds two tree node references together as one mutable pair.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions
{
    internal sealed class TreePair
    {
        internal TreeNode First;
        internal TreeNode Second;
    }
}
#pragma warning restore 1591

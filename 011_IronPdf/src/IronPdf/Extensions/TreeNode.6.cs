/*
 * Binary tree node with a leaf flag, a ushort symbol, and left and right child links.
 */
#pragma warning disable 1591
namespace IronPdf.Extensions
{
    internal sealed class TreeNode
    {
        internal bool IsLeaf;
        internal ushort Symbol;
        internal TreeNode Left;
        internal TreeNode Right;
    }
}
#pragma warning restore 1591

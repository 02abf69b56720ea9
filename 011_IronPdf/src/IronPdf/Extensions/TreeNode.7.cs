/*
 * A binary tree node holding an IsLeaf flag, a ushort Value, and Left and Right child links.
 */
namespace IronPdf.Extensions
{
	internal sealed class TreeNode
	{
		internal bool IsLeaf;

		internal ushort Value;

		internal TreeNode Left;

		internal TreeNode Right;
	}
}

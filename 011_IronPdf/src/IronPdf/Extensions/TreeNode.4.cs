/*
 * Binary tree node with two children, a leaf flag and a ushort value.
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

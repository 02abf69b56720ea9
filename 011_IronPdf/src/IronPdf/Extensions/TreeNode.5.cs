/*
 * Binary tree node holding a ushort value, a leaf flag and two children.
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

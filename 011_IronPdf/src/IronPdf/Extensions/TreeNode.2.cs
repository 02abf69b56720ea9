/*
 * Binary tree node holding a flag, a 16-bit value and left and right child links.
 */
namespace IronPdf.Extensions
{
	internal sealed class TreeNode
	{
		internal bool Flag;

		internal ushort Value;

		internal TreeNode Left;

		internal TreeNode Right;
	}
}

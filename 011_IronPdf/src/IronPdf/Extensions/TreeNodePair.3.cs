/*
 * Groups two TreeNode references, First and Second, in one object.
 */
namespace IronPdf.Extensions
{
	internal sealed class TreeNodePair
	{
		internal TreeNode First;

		internal TreeNode Second;
	}
}

/*
 * Holds two tree node references, First and Second, as one object.
 */
namespace IronPdf.Extensions
{
	internal sealed class TreeNodePair
	{
		internal IronPdf.Extensions.TreeNode First;

		internal IronPdf.Extensions.TreeNode Second;
	}
}

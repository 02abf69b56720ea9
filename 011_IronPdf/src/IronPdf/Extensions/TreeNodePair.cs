/*
 * Holds two tree node references together; both stay null until assigned.
 */
namespace IronPdf.Extensions
{
	internal sealed class TreeNodePair
	{
		internal TreeNode First;

		internal TreeNode Second;
	}
}

/*
 * Holds two tree node references with no behavior of its own.
 */
namespace IronPdf.Extensions
{
	internal sealed class NodePair
	{
		internal TreeNode First;
		internal TreeNode Second;
	}
}

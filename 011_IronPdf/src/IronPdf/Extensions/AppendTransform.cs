/*
 * Wraps one Operand as an INodeTransform that appends it to whatever node Apply receives.
 */
namespace IronPdf.Extensions
{
	internal sealed class AppendTransform : INodeTransform
	{
		protected readonly Operand _operand;

		public AppendTransform(Operand operand)
		{
			_operand = operand;
		}

		public Node Apply(Node node)
		{
			return node.Append(_operand);
		}
	}
}

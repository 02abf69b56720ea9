/*
 * Wraps one Operand as an INodeTransform that prepends it to whatever node Apply receives.
 */
namespace IronPdf.Extensions
{
	internal sealed class PrependTransform : INodeTransform
	{
		protected readonly Operand _operand;

		public PrependTransform(Operand operand)
		{
			_operand = operand;
		}

		public Node Apply(Node node)
		{
			return node.Prepend(_operand);
		}
	}
}

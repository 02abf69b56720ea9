/*
 * Stores one NodeOperand at construction and passes it to ApplySecondary on each node given to
 * Transform, returning that call's result.
 */
namespace IronPdf.Extensions
{
    internal class SecondaryOperandTransform : INodeTransform
    {
        protected readonly NodeOperand operand;

        public SecondaryOperandTransform(NodeOperand operand)
        {
            this.operand = operand;
        }

        public virtual Node Transform(Node node)
        {
            return node.ApplySecondary(operand);
        }
    }
}

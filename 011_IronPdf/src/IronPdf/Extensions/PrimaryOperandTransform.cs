/*
 * Holds one NodeOperand fixed at construction and, for each node given to Transform, returns
 * node.ApplyPrimary with it.
 */
namespace IronPdf.Extensions
{
    internal class PrimaryOperandTransform : INodeTransform
    {
        protected readonly NodeOperand operand;

        public PrimaryOperandTransform(NodeOperand operand)
        {
            this.operand = operand;
        }

        public virtual Node Transform(Node node)
        {
            return node.ApplyPrimary(operand);
        }
    }
}

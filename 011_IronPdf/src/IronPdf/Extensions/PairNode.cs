/*
 * Pairs two expression nodes: the constructor stores them in left and right, First and Second
 * return them as given, and Kind and Category are cast from ConstantPool entries by index.
 */
namespace IronPdf.Extensions
{
    internal sealed class PairNode : ExpressionNode
    {
        public PairNode(ExpressionNode first, ExpressionNode second)
        {
            // Neither argument is checked, so null children are stored and later returned as-is.
            left = first;
            right = second;
        }

        public override ExpressionNode.NodeKind Kind
        {
            get
            {
                return (ExpressionNode.NodeKind)ConstantPool.Get(2);
            }
        }

        public override NodeCategory Category
        {
            get
            {
                return (NodeCategory)ConstantPool.Get(3);
            }
        }

        public ExpressionNode First
        {
            get
            {
                return left;
            }
        }

        public ExpressionNode Second
        {
            get
            {
                return right;
            }
        }
    }
}

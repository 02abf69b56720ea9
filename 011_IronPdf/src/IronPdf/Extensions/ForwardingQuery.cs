/*
 * Passes another query's results through unchanged while keeping its own count of the nodes
 * returned. Advance pulls the next node from the input query and counts it. Evaluate and
 * Properties come straight from the input.
 */
namespace IronPdf.Extensions
{
    internal sealed class ForwardingQuery : BaseAxisQuery
    {
        public ForwardingQuery(Query input) : base(input)
        {
        }

        private ForwardingQuery(ForwardingQuery other)
            : base(other)
        {
        }

        public override NodeNavigator Advance()
        {
            currentNode = input.Advance();
            // The count moves only when a node actually arrives, so reaching the end of the input
            // leaves it unchanged.
            if (currentNode != null)
            {
                position += ConstantPool.GetInt(1);
            }
            return currentNode;
        }

        public override object Evaluate(NodeIterator context)
        {
            return input.Evaluate(context);
        }

        public override NodeIterator Clone()
        {
            // The private constructor hands this instance to the base copy constructor, which
            // copies the shared query state.
            return new ForwardingQuery(this);
        }

        public override QueryProperties Properties
        {
            get
            {
                return input.Properties;
            }
        }

        public override QueryResultType StaticType
        {
            get
            {
                return (QueryResultType)ConstantPool.GetInt(1);
            }
        }
    }
}

/*
 * Finds nodes by id. ProcessIds splits an id string and adds each node the navigator can reach
 * into the output buffer kept by the base class. MatchNode evaluates the query on a single-node
 * iterator built from the given node, then scans the results for one at that node's position.
 */
namespace IronPdf.Extensions
{
    internal sealed class IdQuery : CacheOutputQuery
    {
        public IdQuery(Query input)
            : base(input)
        {
        }

        private IdQuery(IdQuery other)
            : base(other)
        {
        }

        private void ProcessIds(NodeNavigator context, string ids)
        {
            string[] idList = StringSplitter.Split(ids);
            for (int i = ConstantPool.GetInt(0); i < idList.Length; i += ConstantPool.GetInt(1))
            {
                // Ids that fail to resolve are skipped, so an empty or unknown list adds nothing.
                // A successful MoveToId moves the shared navigator before it is inserted.
                if (context.MoveToId(idList[i]))
                {
                    Query.Insert(outputBuffer, context);
                }
            }
        }

        public override NodeNavigator MatchNode(NodeNavigator context)
        {
            Evaluate(new SingletonIterator(context, ConstantPool.GetInt(1) != 0));
            NodeNavigator result;
            while ((result = Advance()) != null)
            {
                // The caller's navigator is returned rather than the result. Null means no result
                // shared its position.
                if (result.IsSamePosition(context))
                    return context;
            }
            return null;
        }

        public override NodeIterator Clone()
        {
            return new IdQuery(this);
        }
    }
}

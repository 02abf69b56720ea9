/*
 * Wraps another iterator and yields only the nodes whose Name equals a fixed string. It counts
 * matches separately from the inner iterator.
 */
namespace IronPdf.Extensions
{
    internal sealed class NameFilterIterator : NodeIterator
    {
        private NodeIterator inner;
        private string name;
        /// <summary>
        /// This counts matching nodes only, not every node the inner iterator visits.
        /// </summary>
        private int position;

        internal NameFilterIterator(NodeIterator source, string nodeName)
        {
            inner = source;
            name = nodeName;
        }

        private NameFilterIterator(NameFilterIterator other)
        {
            // The inner iterator is cloned so that the copy and the original can advance
            // independently.
            inner = other.inner.Clone();
            name = other.name;
            position = other.position;
        }

        public override NodeIterator Clone()
        {
            return new NameFilterIterator(this);
        }

        public override NodeNavigator Current
        {
            get
            {
                // After a successful MoveNext, the inner iterator rests on a matching node.
                return inner.Current;
            }
        }

        public override int CurrentPosition
        {
            get
            {
                return position;
            }
        }

        public override bool MoveNext()
        {
            // Non-matching nodes are consumed and never counted. For example, inner nodes named a,
            // b, a with the filter a yield two matches. The comparison is an exact, case-sensitive
            // string equality.
            while (inner.MoveNext())
            {
                if (inner.Current.Name == name)
                {
                    position += ConstantPool.GetInt(1);
                    return ConstantPool.GetInt(1) != 0;
                }
            }

            // Reaching this line means the inner iterator is exhausted.
            return ConstantPool.GetInt(0) != 0;
        }
    }
}

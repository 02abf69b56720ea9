/*
 * Wraps a Term in node transforms that combine it onto the left or right side of a given node, and
 * exposes a copied range of a Node array as an indexed list.
 */
namespace IronPdf.Extensions
{
    internal class LeftCombineTransform : INodeTransform
    {
        protected readonly Term term;

        public LeftCombineTransform(Term value) => term = value;

        public virtual Node Transform(Node node) => node.CombineLeft(term);
    }

    internal class RightCombineTransform : INodeTransform
    {
        protected readonly Term term;

        public RightCombineTransform(Term value) => term = value;

        public virtual Node Transform(Node node) => node.CombineRight(term);
    }

    internal class NodeArraySlice : INodeList
    {
        private readonly Node[] nodes;

        /// <summary>
        /// The range is copied at construction, so later writes to the source array do not show
        /// through this list.
        /// </summary>
        public NodeArraySlice(Node[] source, int offset, int count)
        {
            static Node[] CopySlice(Node[] items, int start, int length)
            {
                var slice = new Node[length];
                for (int index = IntConstant.Get(0); index < length; index += IntConstant.Get(1))
                {
                    slice[index] = items[start + index];
                }

                return slice;
            }

            nodes = CopySlice(source, offset, count);
        }

        public virtual int Count => nodes.Length;

        /// <summary>
        /// The index is relative to the slice, not to the source array.
        /// </summary>
        public virtual Node GetAt(int index) => nodes[index];
    }
}

using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds a copied range of nodes
    /// </summary>
    internal sealed class NodeRange : INodeList
    {
        /// <summary>
        /// Stores the copied nodes
        /// </summary>
        private readonly Node[] nodes;

        /// <summary>
        /// Creates a copy of the given number of elements
        /// starting at the given position
        /// </summary>
        /// <param name="source">Original array</param>
        /// <param name="start">Start position</param>
        /// <param name="count">Number of elements</param>
        /// <returns>The copied elements</returns>
        static Node[] CopyRange(Node[] source, int start, int count)
        {
            // A count of zero yields an empty range, and a negative count throws here before
            // anything is read.
            var result = new Node[count];

            for (int index = NumberHelper.Resolve(0); index < count; index += NumberHelper.Resolve(1))
            {
                // Reads source[start] through source[start + count - 1], so start + count must not
                // exceed the source length or an IndexOutOfRangeException aborts construction.
                // Only the references are copied, so later slot changes in source do not reach the
                // range, but the nodes themselves stay shared.
                result[index] = source[start + index];
            }

            return result;

        }

        /// <summary>
        /// Creates a new range from part of an array
        /// </summary>
        /// <param name="source">Original array</param>
        /// <param name="start">Start position</param>
        /// <param name="count">Number of elements</param>
        public NodeRange(Node[] source, int start, int count) => nodes = CopyRange(source, start, count);

        /// <summary>
        /// Number of nodes in the range
        /// </summary>
        public int Count { get => nodes.Length; }

        /// <summary>
        /// Select the node at a position in the range
        /// </summary>
        /// <param name="index">Position Number</param>
        /// <returns>Node at the position</returns>
        public Node GetAt(int index) => nodes[index];
    }
}

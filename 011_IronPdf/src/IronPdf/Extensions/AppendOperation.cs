namespace IronPdf.Extensions
{
    /// <summary>
    /// Operation that adds a node at the end of a target node
    /// </summary>
    internal sealed class AppendOperation : INodeOperation
    {
        /// <summary>
        /// Node to add
        /// </summary>
        protected readonly NodeReference node;

        /// <summary>
        /// initializes the operation
        /// </summary>
        /// <param name="reference">node to add</param>
        public AppendOperation(NodeReference reference) => node = reference;

        /// <summary>
        /// adds the node at the end of the target
        /// </summary>
        /// <param name="target">element to add to the end of</param>
        /// <returns>the result of the insertion</returns>
        public Node Apply(Node target) => target.Append(node);
    }
}

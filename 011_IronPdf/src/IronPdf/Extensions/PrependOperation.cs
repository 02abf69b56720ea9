namespace IronPdf.Extensions
{
    /// <summary>
    /// Operation that adds a node at the start of a target node
    /// </summary>
    internal sealed class PrependOperation : INodeOperation
    {
        /// <summary>
        /// Node to add
        /// </summary>
        protected readonly NodeReference node;

        /// <summary>
        /// initializes the operation
        /// </summary>
        /// <param name="reference">node to add</param>
        public PrependOperation(NodeReference reference) => node = reference;

        /// <summary>
        /// adds the node at the start of the target
        /// </summary>
        /// <param name="target">element to add at the start of</param>
        /// <returns>the result of the insertion</returns>
        public Node Apply(Node target) => target.Prepend(node);
    }
}

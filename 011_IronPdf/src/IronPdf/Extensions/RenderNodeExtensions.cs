/*
 * Extension methods that test which concrete render-node type an IRenderNode is and peel off
 * wrapper nodes. The Is checks are plain type tests, so a wrapped node answers true only to
 * IsWrapped until Unwrap is called on it.
 */
namespace IronPdf.Extensions
{
    internal static class RenderNodeExtensions
    {
        /// <summary>
        /// Follows wrapped nodes down to the innermost node.
        /// </summary>
        public static IRenderNode Unwrap(this IRenderNode node)
        {
            // A null node is returned as is, so callers can unwrap without checking first.
            if (node == null)
                return node;
            if (!IsWrapped(node))
                return node;
            // Recursion handles nested wrappers: a wrapper around a wrapper around a text node
            // returns the text node after two steps.
            return Unwrap((IRenderNode)((WrappedRenderNode)node).Inner);
        }

        public static bool IsText(this IRenderNode node)
        {
            return node is TextRenderNode;
        }

        public static bool IsImage(this IRenderNode node)
        {
            return node is ImageRenderNode;
        }

        public static bool IsTable(this IRenderNode node)
        {
            return node is TableRenderNode;
        }

        public static bool IsLink(this IRenderNode node)
        {
            return node is LinkRenderNode;
        }

        public static bool IsWrapped(this IRenderNode node)
        {
            return node is WrappedRenderNode;
        }

        public static bool IsGroup(this IRenderNode node)
        {
            return node is GroupRenderNode;
        }
    }
}

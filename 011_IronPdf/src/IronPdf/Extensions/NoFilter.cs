/*
 * Provides one shared filter whose result is always just the element itself, whatever the
 * candidates or text context.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Null filter that doesn't filter anything
    /// </summary>
    internal sealed class NoFilter : Filter
    {
        private NoFilter()
        {
        }

        public override IEnumerable<Node> GetInclusiveSet(
            Node element,
            IEnumerable<Node> others,
            bool textcontext)
        {
            return new Node[] { element };
        }

        /// <summary>
        /// The constructor is private, so this is the only instance.
        /// </summary>
        public static readonly NoFilter Instance = new NoFilter();
    }
}

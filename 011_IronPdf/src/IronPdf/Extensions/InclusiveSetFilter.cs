/*
 * Keeps, from every candidate, those child nodes that pass TopLevel.HasDecendant with the element,
 * yielding them lazily in candidate order.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class InclusiveSetFilter : Filter
    {
        internal NodeSet TopLevel;

        public InclusiveSetFilter(NodeSet topLevel)
        {
            this.TopLevel = topLevel;
        }

        public override IEnumerable<Node> GetInclusiveSet(
            Node element,
            IEnumerable<Node> others,
            bool textcontext)
        {
            foreach (Node other in others)
            {
                // Each candidate must enumerate as nodes, or this cast throws InvalidCastException
                // during enumeration.
                foreach (Node c in (IEnumerable<Node>)other)
                {
                    if (this.TopLevel.HasDecendant(element, c))
                        yield return c;
                }
            }
        }
    }
}

/*
 * Filters candidate nodes against the NodeSet given at construction: a Namespace candidate is
 * replaced by those of its child nodes that pass TopLevel.HasDecendant with the element, while any
 * other candidate is kept whole only if it passes that test itself.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class ExclusiveSetFilter : Filter
    {
        internal NodeSet TopLevel;

        public ExclusiveSetFilter(NodeSet topLevel)
        {
            this.TopLevel = topLevel;
        }

        /// <summary>
        /// Results are yielded lazily, so TopLevel is checked only as the caller enumerates, and no
        /// candidate is seen before then.
        /// </summary>
        public override IEnumerable<Node> GetInclusiveSet(
            Node element,
            IEnumerable<Node> others,
            bool textcontext)
        {
            foreach (Node other in others)
            {
                Namespace node = other as Namespace;

                if (node != null)
                {
                    foreach (Node c in node.Nodes())
                    {
                        if (!this.TopLevel.HasDecendant(element, c))
                            continue;

                        yield return c;
                    }
                }
                else if (this.TopLevel.HasDecendant(element, other))
                    yield return other;
            }
        }
    }
}

/*
 * Implements four selection steps for a node query. Each Apply takes a context node and the
 * current set of input nodes and returns the next set. ChildAxis and ItemAxis ask a NodeFilter
 * about each candidate together with the context node. DescendantAxis walks each input node's
 * subtree through Axis.NextInDocumentOrder. ChildAxis, ItemAxis and DescendantAxis are iterators,
 * so filtering and walking happen only as the caller enumerates.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    // Select: children of each node that match the filter
    internal sealed class ChildAxis : Axis
    {
        internal NodeFilter Filter;

        public ChildAxis(NodeFilter filter)
        {
            Filter = filter;
        }

        public override IEnumerable<Node> Apply(Node node, IEnumerable<Node> siblings, bool includeCurrent)
        {
            foreach (Node sibling in siblings)
            {
                // Each input node is enumerated directly as its children, and the filter is given
                // the context node rather than this parent.
                foreach (Node child in (IEnumerable<Node>)sibling)
                {
                    if (Filter.IsMatch(node, child) == false) continue;
                    yield return child;
                }
            }
        }
    }

    // Select: items of containers, or the node itself, that match the filter
    internal sealed class ItemAxis : Axis
    {
        internal NodeFilter Filter;

        public ItemAxis(NodeFilter filter)
        {
            Filter = filter;
        }

        public override IEnumerable<Node> Apply(Node node, IEnumerable<Node> siblings, bool includeCurrent)
        {
            foreach (Node sibling in siblings)
            {
                // A non-container is kept or dropped whole, so mixed input yields container items
                // alongside plain nodes that match.
                ContainerNode container = sibling as ContainerNode;
                if (container != null)
                {
                    foreach (Node item in container.GetItems())
                    {
                        if (Filter.IsMatch(node, item) == false) continue;
                        yield return item;
                    }
                }
                else if (Filter.IsMatch(node, sibling))
                {
                    yield return sibling;
                }
            }
        }
    }

    // Select: self
    internal sealed class SelfAxis : Axis
    {
        private SelfAxis()
        {
        }

        public override IEnumerable<Node> Apply(Node node, IEnumerable<Node> siblings, bool includeCurrent)
        {
            // The input set is ignored: the result is always a one-element array holding the
            // context node.
            Node[] result = new Node[1];
            result[0] = node;
            return result;
        }

        /// <summary>
        /// The constructor is private, so this shared instance is the only one.
        /// </summary>
        public static readonly SelfAxis Instance = new SelfAxis();
    }

    // Select: descendants, or the values of descendant properties with the given name
    internal sealed class DescendantAxis : Axis
    {
        internal string PropertyName;

        public DescendantAxis(string propertyName)
        {
            PropertyName = propertyName;
        }

        public override IEnumerable<Node> Apply(Node node, IEnumerable<Node> siblings, bool includeCurrent)
        {
            foreach (Node root in siblings)
            {
                // With no name, the root is yielded first, then every non-property node beneath
                // it.
                if (PropertyName == null)
                {
                    yield return root;
                }

                Node current = root;
                while (true)
                {
                    // The root bounds the walk and the current node, or null if it is not a
                    // container, is the step-off point; a null result ends this root.
                    current = Axis.NextInDocumentOrder(root, current as ContainerNode, current);
                    if (current == null) break;

                    PropertyNode property = current as PropertyNode;
                    if (property != null)
                    {
                        // Matching properties contribute their values, never themselves, so two
                        // matching properties give two values.
                        if (property.Name == PropertyName)
                        {
                            yield return property.Value;
                        }
                    }
                    else if (PropertyName == null)
                    {
                        yield return current;
                    }
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class NodeExtensions
    {
        /// <summary>
        /// Creates a new action, lets the caller configure it and adds it to the target
        /// </summary>
        /// <typeparam name="TAction">The type of action to create</typeparam>
        /// <param name="toInvoke">The target the action is added to</param>
        /// <param name="invoker">Optional delegate that configures the new action</param>
        /// <returns>The result of adding the action to the target</returns>
        public static IActionTarget WithNewAction<TAction>(this IActionTarget toInvoke, Action<TAction> invoker) where TAction : IAction, new()
        {
            var argument = new TAction();
            invoker?.Invoke(argument);

            return toInvoke.AddHtmlToPdf(argument);
        }

        /// <summary>
        /// The named value is read from the "style" item, whatever name is passed. This returns
        /// null when the map or that item is missing.
        /// </summary>
        public static string GetValue(this IXmlNamedNodeMap attributeList, string name)
        {
            if (attributeList == null)
            {
                return null;
            }
            var attr = attributeList.GetNamedItem("style");
            if (attr == null)
            {
                return null;
            }
            return attr[name];
        }

        public static IEnumerable<KeyValuePair<string, string>> Flatten(this IXmlNamedNodeMap map)
        {
            return Flatten(map, false);
        }

        /// <summary>
        /// Walks the tree depth-first with an explicit stack, so deep nesting cannot overflow the
        /// call stack. Children come out in reverse order of GetChildren.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> Flatten(this IXmlNamedNodeMap map, bool withOwnerPrefix)
        {
            var owner = map as IXmlNode;
            var stack = new Stack<IXmlNamedNodeMap>();
            stack.Push(map);

            var ownerNameSize = 0;
            if (withOwnerPrefix && owner != null)
            {
                // The +1 also strips the separator after the owner name. For example, with owner
                // "a", "a.b" yields "b".
                ownerNameSize = owner.Name.Length + 1;
            }

            while (stack.Count > 0)
            {
                IXmlNamedNodeMap node1 = stack.Pop();
                // With the prefix option, the root itself is skipped, since stripping its own name
                // would leave nothing useful.
                if (node1 is IXmlNode node2 && !(withOwnerPrefix && node1 == map))
                {
                    yield return new KeyValuePair<string, string>(node2.Name.Substring(ownerNameSize), node2.Value);
                }

                foreach (IXmlNode node3 in node1.GetChildren())
                {
                    stack.Push(node3);
                }
            }
        }

        /// <summary>
        /// A node has content if it has a value, even an empty one, or any child.
        /// </summary>
        public static bool HasContent(this IXmlNode node)
        {
            if (node == null)
            {
                return false;
            }
            if (node.Value != null)
            {
                return true;
            }
            return node.GetChildren().Any();
        }
    }
}

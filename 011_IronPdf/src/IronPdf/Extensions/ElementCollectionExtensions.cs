/*
 * Adds helpers to ElementCollection that tolerate a null collection: one runs an action on each
 * node, the other reports whether it holds no nodes.
 */
using System;

namespace IronPdf.Extensions
{
    internal static class ElementCollectionExtensions
    {
        public static void ForEach(this ElementCollection self, Action<Element> action = null)
        {
            if (self is null)
                return;

            foreach (Element element in self.Nodes)
            {
                action?.Invoke(element);
            }
        }

        public static bool IsEmpty(this ElementCollection self)
        {
            // A null collection yields false here, so callers must not read a false result as
            // proof that the collection has nodes.
            if (self is null)
                return default;
            return self.Nodes.Count == default;
        }
    }
}

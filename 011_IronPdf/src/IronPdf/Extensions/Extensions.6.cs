using System;

namespace IronPdf.Extensions
{
    internal static class Extensions
    {
        /// <summary>
        /// Iterate collection and preform given action on each element
        /// </summary>
        /// <param name="collection">The collection to iterate</param>
        /// <param name="action">The action to be performed on each element</param>
        public static void ForEach(this ElementCollection collection, Action<Element> action = null)
        {
            // Calling on a null collection is a silent no-op, not an error.
            if (collection is null)
            {
                return;
            }

            foreach (var item in collection.Items)
            {
                // A null action is allowed and just skips the call, so the loop still walks all
                // items while doing nothing with them.
                action?.Invoke(item);
            }
        }

        /// <summary>
        /// Check if a collection is empty or null
        /// </summary>
        /// <param name="collection">The collection to check</param>
        public static bool Empty(this ElementCollection collection)
        {
            if (collection is null)
            {
                return true;
            }
            else
            {
                // A null Items list is not checked here, unlike a null collection.
                return collection.Items.Count == 0;
            }
        }
    }
}

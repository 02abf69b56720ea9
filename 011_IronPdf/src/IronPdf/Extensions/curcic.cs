/*
 * Flattens the items from all sources in order, cuts them into groups, and wraps each group as a
 * curcib with the same owner.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    // ReSharper disable once InconsistentNaming
    internal static class curcic
    {
        private static IEnumerable<curcfx> Flatten(IEnumerable<curcfz> sources)
        {
            foreach (var source in sources)
            {
                foreach (var item in source.safcyf())
                {
                    yield return item;
                }
            }
        }

        private static IEnumerable<IEnumerable<curcfx>> SplitIntoGroups(IEnumerable<curcfz> sources)
        {
            var group = new List<curcfx>();
            foreach (var item in Flatten(sources))
            {
                group.Add(item);
                // An item whose nikcgs is true extends the current group; flags true, false, true
                // give a group of two items, then a group of one.
                if (item.kstgrd.nikcgs)
                {
                    continue;
                }
                yield return group;
                // A new list is started because the list just yielded is handed out as is.
                group = new List<curcfx>();
            }
            // Keeps a trailing group that no false flag closed.
            if (group.Count > 0)
            {
                yield return group;
            }
        }

        internal static IEnumerable<curcib> yvmakh(curchz owner, IEnumerable<curcfz> sources)
        {
            foreach (var group in SplitIntoGroups(sources))
            {
                yield return new curcib(owner, group);
            }
        }
    }
}

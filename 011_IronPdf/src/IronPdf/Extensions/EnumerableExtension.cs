/*
 * Flattens the items of every xmuznx container into one sequence, cuts it into runs that each end
 * at an item whose gfbydo.orbrez is false, and wraps each run with the owner in a new xmuzpz. All
 * three methods are lazy iterators, so nothing is read until the caller enumerates.
 */
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
    internal static class EnumerableExtension
    {
        private static IEnumerable<xmuznv> FlattenItems(IEnumerable<xmuznx> containers)
        {
            foreach (xmuznx container in containers)
            {
                foreach (xmuznv item in container.ylqbco())
                {
                    yield return item;
                }
            }
            yield break;
        }
        
        private static IEnumerable<IEnumerable<xmuznv>> SplitIntoGroups(IEnumerable<xmuznx> containers)
        {
            List<xmuznv> group = new List<xmuznv>();
            foreach (xmuznv item in FlattenItems(containers))
            {
                group.Add(item);
                // For flags true, true, false, true the groups are [a, b, c] and then [d].
                if (!item.gfbydo.orbrez)
                {
                    yield return group;
                    // A fresh list is needed because the yielded list is still held by the
                    // consumer.
                    group = new List<xmuznv>();
                }
            }
            // This drops an empty tail, so empty input yields no groups.
            if (group.Count > 0)
            {
                yield return group;
            }
        }
        
        internal static IEnumerable<xmuzpz> CreateGroups(xmuzpx owner, IEnumerable<xmuznx> containers)
        {
            foreach (IEnumerable<xmuznv> group in SplitIntoGroups(containers))
            {
                xmuzpz result = new xmuzpz(owner, group);
                yield return result;
            }
            yield break;
        }
    }
}

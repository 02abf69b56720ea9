/*
 * Lazily flattens the items of every source into one sequence, cuts it into groups, and wraps each
 * group with the shared context as a ywnjpy. A group closes at the first item whose yiashy.fmxjrc
 * is false. Evaluation is deferred until enumeration.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class ywnjpz
    {
        private static IEnumerable<ywnjnu> FlattenItems(IEnumerable<ywnjnw> sources)
        {
            foreach (ywnjnw source in sources)
            {
                foreach (ywnjnu item in source.savtua())
                {
                    yield return item;
                }
            }
        }

        private static IEnumerable<IEnumerable<ywnjnu>> GroupItems(IEnumerable<ywnjnw> sources)
        {
            List<ywnjnu> group = new List<ywnjnu>();
            foreach (ywnjnu item in FlattenItems(sources))
            {
                group.Add(item);
                // A true flag carries into the next item, so flags true, true, false, true give
                // groups [a, b, c] and [d].
                if (item.yiashy.fmxjrc)
                {
                    continue;
                }

                yield return group;
                // Each yielded list goes to the caller, so a fresh list starts the next group
                // instead of clearing this one.
                group = new List<ywnjnu>();
            }

            // Trailing items whose flags were all true still form a final group; empty input
            // yields nothing.
            if (group.Count > 0)
            {
                yield return group;
            }
        }

        internal static IEnumerable<ywnjpy> droawu(ywnjpw context, IEnumerable<ywnjnw> sources)
        {
            foreach (IEnumerable<ywnjnu> group in GroupItems(sources))
            {
                yield return new ywnjpy(context, group);
            }
        }
    }
}

/*
 * Streams the lines from every source in order, splits them into groups that each end at a line
 * whose jqkyqu.duabci is false, and wraps each group with the shared context in an seyvvn, all
 * lazily.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class seyvvo
    {
        private static IEnumerable<seyvtj> GetLines(IEnumerable<seyvtl> sources)
        {
            foreach (var source in sources)
            {
                foreach (var generateLine in source.syjdai())
                {
                    yield return generateLine;
                }
            }
        }
        
        private static IEnumerable<IEnumerable<seyvtj>> GroupLines(IEnumerable<seyvtl> sources)
        {
            var group = new List<seyvtj>();

            foreach (var rec in GetLines(sources: sources))
            {
                group.Add(item: rec);
                // Lines with the flag true carry the group on. For example, flags true, true,
                // false, true give one group of three lines and then one group of one line.
                if (!rec.jqkyqu.duabci)
                {
                    yield return group;
                    // A new list is started because the yielded one now belongs to the caller.
                    group = new List<seyvtj>();
                }
            }

            // Trailing lines with no closing false line still form a last group.
            if (group.Count > 0)
                yield return group;
        }
        
        internal static IEnumerable<seyvvn> elogjl(seyvvl context, IEnumerable<seyvtl> sources)
        {
            foreach (var generateLevel in GroupLines(sources: sources))
            {
                yield return new seyvvn(context, generateLevel);
            }
        }
    }
}

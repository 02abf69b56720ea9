/*
 * Flattens the parts of every item in order, then cuts them into consecutive groups that each end
 * at a part whose ssyofz.ffjceg is false. Each group is paired with the owner in a new tmlbvf,
 * lazily.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions {
    internal static class tmlbvg
    {
        internal static IEnumerable<tmlbvf> pkiejn(tmlbvd owner, IEnumerable<tmlbta> items)
        {
            foreach (IEnumerable<tmlbsy> group in SplitGroups(items))
            {
                yield return new tmlbvf(owner, group);
            }
        }

        private static IEnumerable<tmlbsy> EnumerateParts(IEnumerable<tmlbta> items)
        {
            foreach (tmlbta item in items)
            {
                foreach (tmlbsy part in item.xcgnkn()) yield return part;
            }
        }

        private static IEnumerable<IEnumerable<tmlbsy>> SplitGroups(IEnumerable<tmlbta> items)
        {
            List<tmlbsy> list = new List<tmlbsy>();
            foreach (tmlbsy part in EnumerateParts(items))
            {
                list.Add(part);
                // Flags true, true, false, true give groups of three parts and one part.
                if (!part.ssyofz.ffjceg)
                {
                    yield return list;
                    // A fresh list keeps the yielded group unchanged.
                    list = new List<tmlbsy>();
                }
            }

            // Trailing parts without a closing part still form a group; no empty group is
            // produced.
            if (list.Count > 0)
            {
                yield return list;
            }
        }
    }
}

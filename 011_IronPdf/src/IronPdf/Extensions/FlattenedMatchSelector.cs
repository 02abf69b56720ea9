/*
 * Filters candidates through Matcher against the anchor, expanding each lmbudr candidate into its
 * tykdqv children, which are tested in its place. Results come lazily in input order, and option
 * is unused.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal class FlattenedMatchSelector : lmbueo
    {
        public lmbueq Matcher { get; set; }

        public override IEnumerable<lmbuea> woglst(lmbuea anchor, IEnumerable<lmbuea> candidates, bool option)
        {
            foreach (lmbuea candidate in candidates)
            {
                if (candidate is lmbudr group)
                {
                    foreach (lmbuea child in group.tykdqv())
                    {
                        if (!Matcher.wuelji(anchor, child))
                            continue;

                        yield return child;
                    }
                    // A group is never yielded itself, even when none of its children match.
                    continue;
                }

                if (!Matcher.wuelji(anchor, candidate))
                    continue;

                yield return candidate;
            }
        }
    }
}

using System.Collections.Generic;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Helpers that split the segments of a sequence of items into groups
    /// </summary>
    internal static class SegmentGroupingExtensions
    {
        /// <summary>
        /// Flattens the segments of every item into one sequence
        /// </summary>
        /// <param name="items">Source items</param>
        /// <returns>Enumerable Segment</returns>
        private static IEnumerable<Segment> Flatten(IEnumerable<SourceItem> items)
        {
            // Lazy; items are enumerated only as groups are requested.
            foreach (var item in items)
                foreach (var segment in item.GetSegments())
                    yield return segment;
        }

        /// <summary>
        /// Splits the flattened segments into runs; a run ends at the first segment that does not continue
        /// </summary>
        /// <param name="items">Source items</param>
        /// <returns>Enumerable runs of segments</returns>
        private static IEnumerable<IEnumerable<Segment>> SplitIntoRuns(IEnumerable<SourceItem> items)
        {
            var run = new List<Segment>();
            foreach (var segment in Flatten(items))
            {
                // The segment that does not continue is added before the check, so it closes its
                // own run.
                run.Add(segment);
                if (segment.Info.Continues)
                    continue;
                yield return run;
                // A fresh list is needed because the yielded run is handed out by reference;
                // clearing and reusing it would change runs the caller already holds.
                run = new List<Segment>();
            }

            // Keeps trailing segments whose last one still continues, so no segment is dropped;
            // with no segments at all, no empty run is returned.
            if (run.Count > 0)
                yield return run;
        }

        /// <summary>
        /// Groups the segments of the items into runs, each wrapped together with the owner
        /// </summary>
        /// <param name="owner">Owner passed to every group</param>
        /// <param name="items">Source items</param>
        /// <returns>Enumerable SegmentGroup</returns>
        internal static IEnumerable<SegmentGroup> ToGroups(GroupOwner owner, IEnumerable<SourceItem> items)
        {
            foreach (var run in SplitIntoRuns(items))
                yield return new SegmentGroup(owner, run);
        }
    }
}

/*
 * Flattens each item's labels into one sequence, splits it into runs and wraps each run in a
 * BookMarkData under the given parent; all steps are lazy, so nothing runs until the result is
 * enumerated.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class IEnumerable_HeadingAndApplicable
    {
        private static IEnumerable<HeadingLabel> SelectLabels(
            IEnumerable<HeadingAndApplicable> headingAndApplicables
         ) {
            foreach (var headingAndApplicable in headingAndApplicables) {
                foreach (var headingAndLabel in headingAndApplicable.GetLabels()) {
                    yield return headingAndLabel;
                }
            }
        }

        /// <summary>
        /// Groups the labels into runs; a run ends at the first label whose heading is not applicable.
        /// </summary>
        private static IEnumerable<IEnumerable<HeadingLabel>> GroupOfHtmlToHed(
            IEnumerable<HeadingAndApplicable> headingAndApplicables
        ) {
            var labels = new List<HeadingLabel>();
            foreach (var headingAndLabel in SelectLabels(headingAndApplicables)) {
                labels.Add(headingAndLabel);
                // The non-applicable label closes its run as its last element, e.g. labels A
                // (applicable), B (not), C (applicable) give [A, B] then [C].
                if (headingAndLabel.Heading.IsApplicable) continue;

                yield return labels;
                // A fresh list is needed because the yielded one now belongs to the caller;
                // clearing it would empty that run.
                labels = new List<HeadingLabel>();
            }
            // Empty input yields no run, not one empty run.
            if (labels.Count > 0) {
                yield return labels;
            }
        }

        internal static IEnumerable<BookMarkData> ToBookmarkList(
            BookMarkParent parent, IEnumerable<HeadingAndApplicable> headAppli) {
            foreach (var labels in GroupOfHtmlToHed(headAppli)) {
                yield return new BookMarkData(parent, labels);
            }
        }
    }
}

/*
 * Flattens point groups into one sequence, splits it into sides at points whose segment does not
 * continue, and wraps each side with the converted points, lazily as ToSides is enumerated.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal static class IEnumerableExtensions {
        static IEnumerable<PdfPoint> Expand(IEnumerable<PointGroup> groups) {
            foreach (var group in groups) {
                foreach (var point in group.GetPoints()) {
                    yield return point;
                } 
            }
        }
        static IEnumerable<IEnumerable<PdfPoint>> SplitSides(IEnumerable<PointGroup> groups) {
            var side = new List<PdfPoint>();
            foreach (var point in Expand(groups)) {
                side.Add(point);
                // A stopping point closes the current side as its last point, and a new list
                // starts the next side.
                if (!point.Segment.Continues)
                {
                    yield return side;
                    side = new List<PdfPoint>();
                }
            }
            // Points left after the last stop form a final side; empty input yields none.
            if (side.Count > 0) { yield return side; }
        }
        internal static IEnumerable<ConvertedSide> ToSides(TruePDFConvertedPoints converted, IEnumerable<PointGroup> groups) {
            foreach (var side in SplitSides(groups)) {
                yield return new ConvertedSide(converted, side);
            }
        }
    }
}

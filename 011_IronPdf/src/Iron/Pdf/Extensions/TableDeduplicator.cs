using System.Collections.Generic;
using Tabula;
using UglyToad.PdfPig.Core;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Table deduplication - containment deduplication and similar bounds deduplication
    /// </summary>
    internal static class TableDeduplicator
    {
        /// <summary>
        /// Deduplicate regions where a smaller region is mostly contained within a larger one.
        /// Regions are sorted by area, larger first.
        /// </summary>
        internal static List<TableRectangle> RemoveContainedRegions(List<TableRectangle> regions)
        {
            if (regions.Count <= 1)
                return regions;

            // This sorts the caller's list in place; after it, every region in filtered is at
            // least as large as current.
            regions.Sort((a, b) => b.BoundingBox.Area.CompareTo(a.BoundingBox.Area));

            var filtered = new List<TableRectangle>(regions.Count);

            foreach (var current in regions)
            {
                bool isContained = false;

                // Check against all larger regions (already in filtered)
                foreach (var larger in filtered)
                {
                    double intersectionArea = IntersectionArea(current.BoundingBox, larger.BoundingBox);
                    // A region with zero area makes the divisor 0; the ratio is then NaN or
                    // infinite, and NaN never passes the threshold.
                    double smallerArea = System.Math.Min(current.BoundingBox.Area, larger.BoundingBox.Area);

                    // If most of the smaller region overlaps with the larger one it is a duplicate
                    if (intersectionArea / smallerArea > NumericConstants.Real(20))
                    {
                        isContained = true;
                        break;
                    }
                }

                if (!isContained)
                {
                    filtered.Add(current);
                }
            }

            return filtered;
        }

        /// <summary>
        /// Deduplicate tables with similar bounds.
        /// Tables are sorted by area, larger first.
        /// </summary>
        internal static IReadOnlyList<Table> RemoveSimilarTables(List<Table> tables, double tolerance)
        {
            // This returns the caller's own list without copying it, and the list is sorted in
            // place when it has more than one table.
            if (tables.Count <= 1)
                return tables;

            tables.Sort((a, b) => b.BoundingBox.Area.CompareTo(a.BoundingBox.Area));

            var filtered = new List<Table>(tables.Count);

            foreach (var current in tables)
            {
                bool isDuplicate = false;

                var currentBox = current.BoundingBox;
                foreach (var larger in filtered)
                {
                    var largerBox = larger.BoundingBox;
                    // All four edges must each differ by less than the tolerance; a tolerance of
                    // zero or less marks nothing as a duplicate.
                    if (System.Math.Abs(currentBox.Left - largerBox.Left) < tolerance &&
                        System.Math.Abs(currentBox.Right - largerBox.Right) < tolerance &&
                        System.Math.Abs(currentBox.Top - largerBox.Top) < tolerance &&
                        System.Math.Abs(currentBox.Bottom - largerBox.Bottom) < tolerance)
                    {
                        isDuplicate = true;
                        break;
                    }
                }

                if (!isDuplicate)
                {
                    filtered.Add(current);
                }
            }

            return filtered;
        }

        /// <summary>
        /// Calculate intersection area between two bounding boxes
        /// </summary>
        private static double IntersectionArea(PdfRectangle first, PdfRectangle second)
        {
            double left = System.Math.Max(first.Left, second.Left);
            double right = System.Math.Min(first.Right, second.Right);
            double bottom = System.Math.Max(first.Bottom, second.Bottom);
            double top = System.Math.Min(first.Top, second.Top);

            // Boxes that only touch, or do not meet at all, give 0 and never a negative area.
            if (right <= left || top <= bottom)
                return 0d;

            return (right - left) * (top - bottom);
        }
    }
}

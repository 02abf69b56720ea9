/*
 * Turns a Tabula lattice table and the page's PdfPig words into a 2D grid of TableGridCell text.
 * Reconstruct runs four stages in order: it gathers words into each Tabula cell by centroid,
 * splits each cell into sub-columns where a horizontal word gap stands out, snaps the resulting
 * regions onto a grid built from their clustered edges, and crops rows and columns without text.
 * Geometry uses PDF coordinates where Y grows upward, so Top exceeds Bottom and row 0 of the grid
 * is the highest band. IsEmpty lets callers reject grids that carry no text, including the 1x1
 * placeholder returned when nothing is found.
 */
using IronPdf.Extractions;
using System;
using System.Collections.Generic;
using System.Linq;
using Tabula;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Strictly reconstruct all the tables in the document as 2D text arrays.
    /// Based on Tabula extraction (Rows) and geometric cell structure reconstruction.
    /// </summary>
    internal static class TableStructureReconstructor
    {
        private const double MinCellGap = 2.0;

        /// <summary>
        /// Reconstructs a logical 2D tabular grid from raw visual tokens identified by Tabula.
        /// </summary>
        internal static TableGridCell[,] Reconstruct(
            TableLattice tabulaTable,
            List<Word> words,
            PdfExtractionOptions options)
        {
            // 1. Convert Tabula cells to logical cells holding the words inside them
            var rawCells = ExtractCells(tabulaTable, words, options);

            // Without any cell that holds words there is nothing to grid, so the caller gets a 1x1
            // array whose only slot is never assigned; IsEmpty reports that as empty.
            if (rawCells.Count == 0)
                return new TableGridCell[1, 1];

            // 2. Split cells into logical columns and assemble their text
            var reconstructedCells = ReconstructCells(
                rawCells,
                options.ColumnDetectionSensitivity,
                options.ColumnGapMultiplier,
                options.WordBoundaryJitterTolerance,
                options.LineHeightGroupingTolerance,
                options.WordOverlapTolerance);

            // 3. Build the final 2D grid with logical merged cells marked
            var grid = BuildFinalGrid(reconstructedCells, options.CellMergeThreshold);

            // 4. Drop rows and columns without text
            return CropEmptyRowsAndColumns(grid);
        }

        /// <summary>
        /// Verifies whether the extracted grid is effectively empty.
        /// </summary>
        internal static bool IsEmpty(TableGridCell[,]? grid)
        {
            // A null grid, or one with zero rows or zero columns, is empty without any scan.
            if (grid == null || grid.GetLength(0) == 0 || grid.GetLength(1) == 0)
                return true;

            int rows = grid.GetLength(0);
            int cols = grid.GetLength(1);

            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    // Slots may be null, as in the 1x1 placeholders, so null is checked before
                    // Text is read; text that is only whitespace also counts as empty.
                    if (grid[r, c] != null && !string.IsNullOrWhiteSpace(grid[r, c].Text))
                        return false;
                }
            }
            return true;
        }

        #region Extraction

        /// <summary>
        /// Inner helper cell representation used during reconstruction.
        /// </summary>
        private class CellRegion
        {
            /// <summary>
            /// Text stays empty until SplitColumns assembles it; the four edges are in PDF units
            /// with Top above Bottom.
            /// </summary>
            public string Text = "";
            public double Left;
            public double Right;
            public double Top;
            public double Bottom;
            /// <summary>
            /// SplitColumns sorts this list in place, so its order changes once splitting has run.
            /// </summary>
            public List<Word> Words = new List<Word>();

            public double Width => Right - Left;
            /// <summary>
            /// Height is Top minus Bottom because PDF Y grows upward; Width and Height both feed
            /// the 2-unit size filter in ExtractCells.
            /// </summary>
            public double Height => Top - Bottom;
        }

        /// <summary>
        /// Collects, for every Tabula cell, the words that lie within its bounding box.
        /// </summary>
        private static List<CellRegion> ExtractCells(
            TableLattice table,
            List<Word> allWords,
            PdfExtractionOptions options)
        {
            var cells = new List<CellRegion>();

            // Each Tabula cell scans the whole word list on its own, so a word whose centroid
            // falls inside two expanded boxes is collected by both cells.
            foreach (var row in table.Rows)
            {
                foreach (var tCell in row)
                {
                    var bounds = tCell.BoundingBox;
                    var rawWords = ExtractWordsInBounds(allWords, bounds, options.CellWordInclusionTolerance);

                    // Cells that catch no words are dropped here, so every later stage sees only
                    // cells that hold at least one word.
                    if (rawWords.Count == 0)
                        continue;

                    cells.Add(new CellRegion
                    {
                        Text = "",
                        Left = bounds.Left,
                        Right = bounds.Right,
                        Top = bounds.Top,
                        Bottom = bounds.Bottom,
                        Words = rawWords
                    });
                }
            }

            // Filter out cells with negligible bounds (width/height less than 2px)
            cells.RemoveAll(c => c.Width < 2.0 || c.Height < 2.0);

            return cells;
        }

        private static List<Word> ExtractWordsInBounds(List<Word> allWords, PdfRectangle bounds, double tolerance)
        {
            // The box grows by tolerance on every side; PdfRectangle takes left, bottom, right,
            // top. Example: a box spanning 100..200 across and 50..80 up, with tolerance 2,
            // becomes 98..202 by 48..82.
            var expandedBounds = new PdfRectangle(
                bounds.Left - tolerance,
                bounds.Bottom - tolerance,
                bounds.Right + tolerance,
                bounds.Top + tolerance);

            var inside = new List<Word>();
            foreach (var word in allWords)
            {
                // Only the word's centroid is tested, so a word straddling an edge belongs to
                // whichever box holds its center, and its full width may reach outside the cell.
                if (UglyToad.PdfPig.Geometry.PdfRectangleExtensions.Contains(expandedBounds, word.BoundingBox.Centroid))
                {
                    inside.Add(word);
                }
            }

            return inside;
        }

        #endregion

        #region Geometric Reconstruction

        /// <summary>
        /// Splits every cell into logical columns using horizontal word spacing gaps
        /// and assembles the text of each resulting cell.
        /// </summary>
        private static List<CellRegion> ReconstructCells(
            List<CellRegion> rawCells,
            double gapThreshold,
            double gapMultiplier,
            double jitterTol,
            double lineTol,
            double overlapTol)
        {
            // Output keeps the order of the input cells, with each cell's sub-columns left to
            // right; the capacity is only a size hint.
            var output = new List<CellRegion>(rawCells.Count * 2);

            foreach (var cell in rawCells)
            {
                var columnCells = SplitColumns(cell, gapThreshold, gapMultiplier, jitterTol, lineTol, overlapTol);
                output.AddRange(columnCells);
            }

            return output;
        }

        /// <summary>
        /// Identifies logical column boundaries inside a cell from the gaps between its words.
        /// </summary>
        private static List<CellRegion> SplitColumns(
            CellRegion tabulaCell,
            double baseThreshold,
            double gapMultiplier,
            double jitterTol,
            double lineTol,
            double overlapTol)
        {
            // This guard keeps the gap array below from being sized at minus one, which would
            // throw.
            if (tabulaCell.Words.Count == 0)
            {
                tabulaCell.Text = "";
                return new List<CellRegion> { tabulaCell };
            }

            // Sorting changes the cell's own list. Words from different text lines are interleaved
            // by Left, so a gap can be negative where words on separate lines overlap
            // horizontally.
            tabulaCell.Words.Sort((a, b) => a.BoundingBox.Left.CompareTo(b.BoundingBox.Left));

            // Compute gaps between consecutive words
            double[] gaps = new double[tabulaCell.Words.Count - 1];
            for (int i = 0; i < gaps.Length; i++)
            {
                gaps[i] = tabulaCell.Words[i + 1].BoundingBox.Left - tabulaCell.Words[i].BoundingBox.Right;
            }

            // A single word yields no gaps and cannot be split.
            if (gaps.Length == 0)
            {
                tabulaCell.Text = AssembleText(tabulaCell.Words, lineTol, overlapTol);
                return new List<CellRegion> { tabulaCell };
            }

            double sumGap = 0;
            for (int i = 0; i < gaps.Length; i++)
            {
                sumGap += gaps[i];
            }
            double averageGap = sumGap / gaps.Length;
            // The split threshold follows the cell's own spacing but never drops below the
            // configured floor. Example: gaps 4 and 40 average 22; with a multiplier of 1.5 and a
            // floor of 5 the threshold is 33, so only the 40-unit gap splits.
            double threshold = Math.Max(averageGap * gapMultiplier, baseThreshold);

            var colBoundaries = new List<double> { tabulaCell.Left };
            for (int i = 0; i < gaps.Length; i++)
            {
                if (gaps[i] > threshold)
                {
                    // Each boundary sits midway across the wide gap; in the example, a word ending
                    // at 50 and the next starting at 90 put a boundary at 70.
                    double gapMid = (tabulaCell.Words[i].BoundingBox.Right + tabulaCell.Words[i + 1].BoundingBox.Left) / 2;
                    colBoundaries.Add(gapMid);
                }
            }
            colBoundaries.Add(tabulaCell.Right);

            // Exactly two boundaries are just the cell's own edges, meaning no gap qualified, and
            // only then is the cell kept whole.
            if (colBoundaries.Count > 2)
            {
                var colCells = new List<CellRegion>(colBoundaries.Count - 1);
                for (int i = 0; i < colBoundaries.Count - 1; i++)
                {
                    double cLeft = colBoundaries[i];
                    double cRight = colBoundaries[i + 1];

                    var colWords = new List<Word>();
                    foreach (var w in tabulaCell.Words)
                    {
                        // A word goes to the column that holds its Left edge, with jitterTol
                        // letting it start slightly before that column's left boundary; a word
                        // whose Left lies within jitterTol before a boundary therefore qualifies
                        // for both neighbouring columns.
                        if (w.BoundingBox.Left >= (cLeft - jitterTol) && w.BoundingBox.Left < cRight)
                        {
                            colWords.Add(w);
                        }
                    }

                    // Columns that end up with no words are not emitted, so one cell can yield
                    // fewer regions than its boundaries allow.
                    if (colWords.Count > 0)
                    {
                        // New regions take the Tabula cell's Top and Bottom, so all split columns
                        // of one cell share its vertical extent.
                        colCells.Add(new CellRegion
                        {
                            Text = AssembleText(colWords, lineTol, overlapTol),
                            Left = cLeft,
                            Right = cRight,
                            Top = tabulaCell.Top,
                            Bottom = tabulaCell.Bottom,
                            Words = colWords
                        });
                    }
                }
                return colCells;
            }

            tabulaCell.Text = AssembleText(tabulaCell.Words, lineTol, overlapTol);
            return new List<CellRegion> { tabulaCell };
        }

        /// <summary>
        /// Assembles words into reading-order lines using Y tolerance clustering and X coordinate sorting.
        ///
        /// Words whose vertical centers lie within lineTol of a line's mean center join that line.
        /// A space is inserted between words whose gap exceeds spacingTol.
        /// </summary>
        private static string AssembleText(List<Word> words, double lineTol, double spacingTol)
        {
            if (words.Count == 0)
                return string.Empty;

            var lines = new List<List<Word>>();
            var sortedByY = new List<Word>(words);
            // Words are taken from the top down (largest Bottom first), so lines tend to be
            // created from the top; the final line order is still set again below.
            sortedByY.Sort((a, b) => b.BoundingBox.Bottom.CompareTo(a.BoundingBox.Bottom));

            foreach (var word in sortedByY)
            {
                bool assigned = false;

                double wordY = ((word.BoundingBox.Bottom + word.BoundingBox.Top) / 2.0);

                foreach (var line in lines)
                {
                    double sumY = 0;
                    foreach (var w in line)
                    {
                        sumY += ((w.BoundingBox.Bottom + w.BoundingBox.Top) / 2.0);
                    }
                    // The mean is recomputed from the current members at every test, so a line's
                    // center drifts as words join it; a word joins the first line, in creation
                    // order, that is close enough, not the closest one.
                    double meanY = sumY / line.Count;

                    // Example: a line with centers 100 and 102 has mean 101; with lineTol 2 a word
                    // centered at 102.8 joins it, while one centered at 104 opens a new line.
                    if (Math.Abs(wordY - meanY) <= lineTol)
                    {
                        line.Add(word);
                        assigned = true;
                        break;
                    }
                }

                if (!assigned)
                {
                    lines.Add(new List<Word> { word });
                }
            }

            // Lines are reordered by their average Top, highest first, which gives top-to-bottom
            // reading order.
            lines = lines.OrderByDescending(line => line.Average(w => w.BoundingBox.Top)).ToList();

            var sb = new System.Text.StringBuilder(81);
            for (int l = 0; l < lines.Count; l++)
            {
                var lineWords = lines[l];
                lineWords.Sort((a, b) => a.BoundingBox.Left.CompareTo(b.BoundingBox.Left));
                for (int wIdx = 0; wIdx < lineWords.Count; wIdx++)
                {
                    sb.Append(lineWords[wIdx].Text);

                    if (wIdx < lineWords.Count - 1)
                    {
                        double gap = lineWords[wIdx + 1].BoundingBox.Left - lineWords[wIdx].BoundingBox.Right;

                        // Insert space if the gap is greater than the configured spacing tolerance
                        if (gap > spacingTol)
                        {
                            string nextWordText = lineWords[wIdx + 1].Text.Trim();
                            // No space goes before a word that starts with a closing parenthesis,
                            // so "(a" followed by ")" beyond the tolerance still reads "(a)". The
                            // spacing tolerance used here is the word-overlap option passed down
                            // from ReconstructCells.
                            if (!(nextWordText.Length > 0 && nextWordText[0] == ')'))
                            {
                                sb.Append(" ");
                            }
                        }
                    }
                }

                if (l < lines.Count - 1)
                {
                    // Lines are joined by newlines, and the final Trim strips leading and trailing
                    // whitespace from the whole text.
                    sb.Append("\n");
                }
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Groups logical cells into a discrete 2D grid using elemental extremities clustering.
        /// </summary>
        private static TableGridCell[,] BuildFinalGrid(
            List<CellRegion> cells,
            double rowCol)
        {
            if (cells.Count == 0)
                return new TableGridCell[1, 1];

            // A. Collect elemental boundaries of all cells
            var allX = new HashSet<double>();
            // The hash sets drop edges that are exactly equal, and clustering then merges edges
            // that are nearly equal.
            var allY = new HashSet<double>();

            foreach (var c in cells)
            {
                allX.Add(c.Left);
                allX.Add(c.Right);
                allY.Add(c.Top);
                allY.Add(c.Bottom);
            }

            var sortedX = new List<double>(allX);
            sortedX.Sort();
            // rowCol, which carries the cell merge threshold, is the clustering tolerance on both
            // axes.
            sortedX = ClusterBoundaries(sortedX, rowCol);

            var sortedY = new List<double>(allY);
            sortedY.Sort((a, b) => b.CompareTo(a));
            var sortedYClustered = ClusterBoundaries(sortedY, rowCol);
            // Y runs highest first, so row index 0 is the top band of the table; the clustered
            // list is already in that order, and the second sort keeps it so.
            sortedYClustered.Sort((a, b) => b.CompareTo(a));
            sortedY = sortedYClustered;

            // Build discrete Boundary Segments
            var xSegs = new (double Start, double End)[sortedX.Count - 1];
            // Consecutive boundaries form segments, so n boundaries give n-1 columns. If
            // clustering collapses all edges into one value, there are no segments and the matrix
            // has zero rows or columns.
            for (int i = 0; i < sortedX.Count - 1; i++)
            {
                xSegs[i] = (sortedX[i], sortedX[i + 1]);
            }

            var ySegs = new (double Start, double End)[sortedY.Count - 1];
            for (int i = 0; i < sortedY.Count - 1; i++)
            {
                // Y segments run from the higher edge to the lower one, with Start above End;
                // RangesOverlap orders each pair itself, so this reversed order still works.
                ySegs[i] = (sortedY[i], sortedY[i + 1]);
            }

            int rowCount = ySegs.Length;
            int colCount = xSegs.Length;

            // Initialize matrix
            var matrix = new TableGridCell[rowCount, colCount];
            for (int r = 0; r < rowCount; r++)
            {
                for (int c = 0; c < colCount; c++)
                {
                    // Every slot gets an object up front, so the mapping loop and the crop can
                    // read IsOwner and Text without null checks.
                    matrix[r, c] = new TableGridCell();
                }
            }

            // Map each cell onto the grid owning its span
            foreach (var c in cells)
            {
                int leftIdx = FindFirstSegment(xSegs, c.Left, c.Right);
                int rightIdx = FindLastSegment(xSegs, c.Left, c.Right);
                // Because Y segments are ordered top-down, the first Y segment a cell overlaps is
                // the uppermost row it touches and the last is the lowest; bottomIdx therefore
                // indexes the top row of the span.
                int bottomIdx = FindFirstSegment(ySegs, c.Bottom, c.Top);
                int topIdx = FindLastSegment(ySegs, c.Bottom, c.Top);

                // A cell that overlaps no segment on either axis cannot be placed and is skipped.
                if (leftIdx < 0 || bottomIdx < 0)
                    continue;

                int colSpan = Math.Max(1, (rightIdx - leftIdx) + 1);
                int rowSpan = Math.Max(1, (topIdx - bottomIdx) + 1);

                // The top-left slot of the span owns the text, and the rest of the span is flagged
                // as merged.
                var owner = matrix[bottomIdx, leftIdx];
                if (!owner.IsOwner)
                {
                    owner.Text = c.Text;
                    owner.IsOwner = true;
                    owner.RowSpan = rowSpan;
                    owner.ColSpan = colSpan;

                    // Example: a cell overlapping rows 1-2 and columns 0-2 gets RowSpan 2 and
                    // ColSpan 3, and the five slots other than its owner are marked merged.
                    for (int r = bottomIdx; r <= topIdx && r < rowCount; r++)
                    {
                        for (int cIdx = leftIdx; cIdx <= rightIdx && cIdx < colCount; cIdx++)
                        {
                            if (r == bottomIdx && cIdx == leftIdx)
                                continue;

                            matrix[r, cIdx].IsMerged = true;
                        }
                    }
                }
                else if (!owner.Text.Contains(c.Text.Trim()) && !c.Text.Trim().Contains(owner.Text))
                {
                    // A second cell that maps to an already owned slot appends its text after a
                    // space, unless either text contains the other after trimming; an empty
                    // incoming text counts as contained and adds nothing.
                    owner.Text += " " + c.Text;
                }
            }

            return matrix;
        }

        /// <summary>
        /// Merges a sorted list into representatives: a run continues while each value stays within
        /// tolerance of the run's first value, and that first value is kept. Example: 10, 10.5,
        /// 11.2, 50 with tolerance 1 yields 10, 11.2, 50. For descending input this keeps each
        /// run's highest value.
        /// </summary>
        private static List<double> ClusterBoundaries(List<double> bounds, double tolerance)
        {
            // Zero or one value needs no clustering, so a copy is returned.
            if (bounds.Count <= 1)
                return new List<double>(bounds);

            var clustered = new List<double>(bounds.Count);
            double currentMin = bounds[0];

            for (int i = 0; i < bounds.Count; i++)
            {
                if (Math.Abs(bounds[i] - currentMin) > tolerance)
                {
                    clustered.Add(currentMin);
                    currentMin = bounds[i];
                }
            }
            clustered.Add(currentMin);

            return clustered;
        }

        /// <summary>
        /// Endpoints may come in either order, which the top-down Y segments need. Ranges that only
        /// touch do not overlap: 0..10 and 10..20 return false.
        /// </summary>
        private static bool RangesOverlap(double cellA1, double cellA2, double cellB1, double cellB2)
        {
            double low1 = Math.Min(cellA1, cellA2);
            double high1 = Math.Max(cellA1, cellA2);

            double low2 = Math.Min(cellB1, cellB2);
            double high2 = Math.Max(cellB1, cellB2);

            bool endsBefore = high1 <= low2;
            bool startsAfter = high2 <= low1;

            // The ranges overlap unless one ends before the other starts
            return !endsBefore && !startsAfter;
        }

        /// <summary>
        /// Returns the lowest-index segment that overlaps low..high, or -1 when none does.
        /// </summary>
        private static int FindFirstSegment(
            (double Start, double End)[] segments,
            double low,
            double high)
        {
            for (int i = 0; i < segments.Length; i++)
            {
                if (RangesOverlap(low, high, segments[i].Start, segments[i].End))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Scans from the end to return the highest-index overlapping segment, or -1; together with
        /// FindFirstSegment it gives the inclusive index range of a span.
        /// </summary>
        private static int FindLastSegment(
            (double Start, double End)[] segments,
            double low,
            double high)
        {
            for (int i = segments.Length - 1; i >= 0; i--)
            {
                if (RangesOverlap(low, high, segments[i].Start, segments[i].End))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Removes rows and columns that hold no text.
        /// </summary>
        private static TableGridCell[,] CropEmptyRowsAndColumns(TableGridCell[,] matrix)
        {
            int originalRows = matrix.GetLength(0);
            int originalCols = matrix.GetLength(1);

            var activeRows = new List<int>(originalRows);
            var activeCols = new List<int>(originalCols);

            // A row is kept when at least one of its slots holds text that is not whitespace;
            // columns are tested the same way below.
            for (int r = 0; r < originalRows; r++)
            {
                bool active = false;
                for (int c = 0; c < originalCols; c++)
                {
                    if (!string.IsNullOrWhiteSpace(matrix[r, c].Text))
                    {
                        active = true;
                        break;
                    }
                }
                if (active)
                    activeRows.Add(r);
            }

            for (int c = 0; c < originalCols; c++)
            {
                bool active = false;
                for (int r = 0; r < originalRows; r++)
                {
                    if (!string.IsNullOrWhiteSpace(matrix[r, c].Text))
                    {
                        active = true;
                        break;
                    }
                }
                if (active)
                    activeCols.Add(c);
            }

            // With no text anywhere, the same 1x1 placeholder as Reconstruct's early exit is
            // returned.
            if (activeRows.Count == 0 || activeCols.Count == 0)
                return new TableGridCell[1, 1];

            var result = new TableGridCell[activeRows.Count, activeCols.Count];
            for (int r = 0; r < activeRows.Count; r++)
            {
                for (int c = 0; c < activeCols.Count; c++)
                {
                    // Cell objects are reused, so an owner's RowSpan and ColSpan are recounted
                    // over the rows and columns that remain after cropping.
                    var cell = matrix[activeRows[r], activeCols[c]];
                    if (cell.IsOwner)
                    {
                        int origRow = activeRows[r];
                        int origCol = activeCols[c];
                        int rowSpan = cell.RowSpan;
                        int colSpan = cell.ColSpan;
                        // Example: an owner at row 2 with RowSpan 3 covers rows 2 to 4; if row 3
                        // was dropped, only rows 2 and 4 remain in range, giving RowSpan 2. These
                        // changes land on the same objects that the input matrix holds.
                        cell.RowSpan = Math.Max(1, activeRows.Count(i => i >= origRow && i < origRow + rowSpan));
                        cell.ColSpan = Math.Max(1, activeCols.Count(i => i >= origCol && i < origCol + colSpan));
                    }
                    result[r, c] = cell;
                }
            }

            return result;
        }

        #endregion

    }
}

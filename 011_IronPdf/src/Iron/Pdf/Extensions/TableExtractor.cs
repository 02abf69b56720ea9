/*
 * Finds tables on one page and turns them into TableObjects. Tabula detects candidate regions
 * using the configured strategy; each region is grown, regions mostly inside larger ones are
 * dropped, each remaining area is extracted with the spreadsheet algorithm, and near-identical
 * tables are removed. The extractor then merges overlapping table boxes and pairs each merged
 * region with the first detected table that overlaps it. It builds that table's grid with
 * SpanGridBuilder and copies the grid into header and data rows, linking covered cells to their
 * span origin. The raw Tabula tables are returned alongside so that text extraction can exclude
 * their cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IronPdf.Extractions;
using Tabula;
using Tabula.Detectors;
using Tabula.Extractors;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;

namespace Iron.Pdf.Extensions;

internal class TableExtractor
{
    private readonly PdfExtractionOptions options;

    internal TableExtractor(PdfExtractionOptions options)
    {
        // Options are stored as given; DetectTables, ExpandRegions and BuildRows all read them, so
        // callers must pass a non-null instance.
        this.options = options;
    }

    /// <summary>
    /// Table extraction for one page, overlapping detections are merged into one region
    /// </summary>
    internal (List<TableObject> Tables, List<Table> RawTables) ExtractTables(UglyToad.PdfPig.PdfDocument document, List<Word> words, int pageNumber)
    {
        var detected = DetectTables(document, pageNumber);
        if (detected.Count == 0)
            return (new List<TableObject>(), new List<Table>());

        var bounds = new List<PdfRectangle>(detected.Count);
        foreach (var table in detected)
        {
            bounds.Add(table.BoundingBox);
        }

        // Merging works only on boxes; the Table objects themselves are not combined.
        var mergedBounds = MergeOverlappingBounds(bounds);
        var tables = new List<TableObject>(mergedBounds.Count);

        for (int tableIndex = 0; tableIndex < mergedBounds.Count; tableIndex++)
        {
            var region = mergedBounds[tableIndex];

            // Find matching original table
            Table match = null;
            // Only the first overlapping detected table supplies cells, while the TableObject
            // takes the merged region as its BoundingBox.
            foreach (var table in detected)
            {
                if (Overlaps(table.BoundingBox, region))
                {
                    match = table;
                    break;
                }
            }

            if (match != null)
            {
                var tableObject = BuildTable(match, words, pageNumber, tableIndex, region);

                // Null and empty results are dropped, but tableIndex still counts merged regions,
                // so the indices on a page can have gaps.
                if (tableObject != null && !tableObject.IsEmpty())
                {
                    tables.Add(tableObject);
                }
            }
        }

        // RawTables holds every detected table, including those that were merged away or produced
        // empty objects.
        return (tables, detected.ToList());
    }

    /// <summary>
    /// Merge overlapping bounds, largest first, into their common bounding box
    /// </summary>
    private static List<PdfRectangle> MergeOverlappingBounds(List<PdfRectangle> bounds)
    {
        if (bounds.Count == 0)
            return bounds;

        var spatialIndex = new RectangleSpatialIndex<TableRectangle>();
        var rectangles = bounds.Select(r => new TableRectangle(r)).ToList();
        foreach (var rectangle in rectangles)
        {
            spatialIndex.Add(rectangle);
        }

        var result = new List<PdfRectangle>();
        var consumed = new HashSet<TableRectangle>();

        // Take A = (0,0,10,10) with area 100 and B = (5,5,20,8) with area 45. A comes first and
        // intersects B, so the union becomes (0,0,20,10) and B is consumed and later skipped. The
        // spatial query uses current's own box, not the growing union, so a rectangle touching
        // only an absorbed neighbour is not pulled in.
        foreach (var current in rectangles.OrderByDescending(r => r.BoundingBox.Area).ToList())
        {
            if (consumed.Contains(current))
                continue;

            var union = current.BoundingBox;
            foreach (var other in spatialIndex.Intersects(current))
            {
                if (!consumed.Contains(other))
                {
                    union = new PdfRectangle(
                        Math.Min(union.Left, other.BoundingBox.Left),
                        Math.Min(union.Bottom, other.BoundingBox.Bottom),
                        Math.Max(union.Right, other.BoundingBox.Right),
                        Math.Max(union.Top, other.BoundingBox.Top));
                    consumed.Add(other);
                }
            }

            result.Add(union);
            consumed.Add(current);
        }

        return result;
    }

    /// <summary>
    /// Check if two bounding boxes overlap (intersect)
    /// </summary>
    internal static bool Overlaps(PdfRectangle first, PdfRectangle second)
    {
        // The inequalities are strict, so boxes that share only an edge do not overlap.
        return first.Left < second.Right && first.Right > second.Left &&
               first.Bottom < second.Top && first.Top > second.Bottom;
    }

    private IReadOnlyList<Table> DetectTables(UglyToad.PdfPig.PdfDocument document, int pageNumber)
    {
        // Use Tabula.NET to extract tables with configured detection strategy
        var page = ObjectExtractor.Extract(document, pageNumber);

        // Select detector based on configured strategy
        ITableDetector detector = null;
        ITableDetector fallbackDetector = null;
        var extractor = new SpreadsheetExtractionAlgorithm();

        // TableStrategy must be one of these three values; for any other value detector stays null
        // and Detect at the next step fails.
        switch (options.TableStrategy)
        {
            case TableDetectionStrategy.Nurminen:
                detector = new NurminenDetectionAlgorithm();
                break;

            case TableDetectionStrategy.Spreadsheet:
                detector = new SpreadsheetDetectionAlgorithm();
                break;

            case TableDetectionStrategy.Hybrid:
                // Try Nurminen first, then Spreadsheet if no tables found
                detector = new NurminenDetectionAlgorithm();
                fallbackDetector = new SpreadsheetDetectionAlgorithm();
                break;
        }

        var regions = detector.Detect(page);

        // If Hybrid mode and no tables found, try Spreadsheet
        if (regions.Count == 0 && fallbackDetector != null)
        {
            // In Hybrid mode the Spreadsheet detector runs only when Nurminen finds nothing; the
            // two results are never combined.
            regions = fallbackDetector.Detect(page);
        }

        if (regions.Count == 0)
            return new List<Table>();

        // Regions are expanded before the containment check, so the check compares the grown
        // boxes.
        var expandedRegions = TableDeduplicator.RemoveContainedRegions(ExpandRegions(regions, options.TableBoundaryExpansion));

        var tables = new List<Table>();

        foreach (var region in expandedRegions)
        {
            // Every region is extracted with the spreadsheet algorithm, whichever detector found
            // it.
            var extracted = extractor.Extract(page.GetArea(region.BoundingBox));

            if (extracted.Count > 0)
            {
                tables.AddRange(extracted);
            }
        }

        // Deduplicate nested/duplicate tables from Tabula detection
        return TableDeduplicator.RemoveSimilarTables(tables, options.TableDeduplicationTolerance);
    }

    /// <summary>
    /// Expand table regions to catch table headers/borders that might be outside the detected region.
    /// Expands horizontally AND vertically, downwards by a larger amount.
    /// </summary>
    private static List<TableRectangle> ExpandRegions(IReadOnlyList<TableRectangle> regions, double expansion)
    {
        var expanded = new List<TableRectangle>(regions.Count);

        foreach (var region in regions)
        {
            var box = region.BoundingBox;
            // Left, Right and Top move out by expansion, and Bottom moves down by expansion times
            // a constant factor. Because Y grows upward, this stretches the region further below
            // than above.
            var grown = new PdfRectangle(
                box.Left - expansion,
                box.Bottom - expansion * NumericConstants.Real(4),
                box.Right + expansion,
                box.Top + expansion);
            expanded.Add(new TableRectangle(grown));
        }

        return expanded;
    }

    #region Span Extraction

    /// <summary>
    /// Build a TableObject from extracted rectangular data WITH SPAN SUPPORT
    /// </summary>
    private IronPdf.Extractions.TableObject BuildTable(Table table, List<Word> words, int pageNumber, int tableIndex, PdfRectangle bounds)
    {
        // The grid combines the table's cells with the page words under the options.
        var grid = SpanGridBuilder.BuildGrid(table, words, options);

        var tableObject = new IronPdf.Extractions.TableObject
        {
            TableId = $"{EncodedStrings.Get(23092)}{pageNumber}_{tableIndex}",
            PageNumber = pageNumber,
            TableIndexOnPage = tableIndex,
            BoundingBox = bounds,
            ColumnCount = grid.GetLength(1),
            HasSpans = SpanGridBuilder.HasSpans(grid)
        };

        BuildRows(grid, tableObject);

        return tableObject;
    }

    /// <summary>
    /// Find the origin cell for a spanned cell
    /// </summary>
    private static (GridCell Origin, int Row, int Col) FindSpanOrigin(GridCell[,] grid, int row, int column)
    {
        // The search moves upward row by row and leftward within each row, and returns the first
        // origin whose span reaches the cell. For example, an origin at (1,0) with RowSpan 2 and
        // ColSpan 3 covers (2,2): row 2 holds no such origin, and at (1,0) the checks 1+2>2 and
        // 0+3>2 both hold.
        for (int originRow = row; originRow >= 0; originRow--)
        {
            for (int originColumn = column; originColumn >= 0; originColumn--)
            {
                var candidate = grid[originRow, originColumn];
                if (candidate.IsSpanOrigin && originRow + candidate.RowSpan > row && originColumn + candidate.ColSpan > column)
                {
                    return (candidate, originRow, originColumn);
                }
            }
        }
        // A null origin means no covering origin was found, and the caller then leaves
        // SpanOriginCell unset.
        return (null, 0, 0);
    }

    /// <summary>
    /// Build TableObject rows with span support
    /// </summary>
    private void BuildRows(GridCell[,] grid, TableObject table)
    {
        var rowCount = grid.GetLength(0);
        var columnCount = grid.GetLength(1);

        // Create all cells with span info
        var cells = new IronPdf.Extractions.TableCell[rowCount, columnCount];

        for (int row = 0; row < rowCount; row++)
        {
            var tableRow = new IronPdf.Extractions.TableRow { RowIndex = row };

            for (int column = 0; column < columnCount; column++)
            {
                var source = grid[row, column];
                var cell = new IronPdf.Extractions.TableCell
                {
                    RowIndex = row,
                    ColumnIndex = column,
                    RowSpan = source.RowSpan,
                    ColSpan = source.ColSpan,
                    IsSpanOrigin = source.IsSpanOrigin,
                    IsCoveredBySpan = source.IsCovered,
                    Text = source.Text ?? string.Empty
                };

                cells[row, column] = cell;

                // Track span origin for covered cells
                if (source.IsCovered)
                {
                    var (origin, originRow, originCol) = FindSpanOrigin(grid, row, column);
                    if (origin != null)
                    {
                        // Cells are created in row-major order, and the origin lies at or above
                        // and left of this cell, so its TableCell already exists in the array.
                        cell.SpanOriginCell = cells[originRow, originCol];
                    }
                }

                tableRow.Cells.Add(cell);
            }

            // Add row to appropriate collection
            if (row == 0 && options.UseFirstRowAsHeader)
            {
                table.HeaderRows.Add(tableRow);
            }
            else
            {
                table.DataRows.Add(tableRow);
            }
        }
    }

    #endregion
}

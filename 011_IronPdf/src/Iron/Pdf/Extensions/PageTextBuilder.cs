/*
 * Builds the plain and positioned text of one page in one of two modes. In Positioned mode it
 * walks the document page's characters, drops those lying wholly inside a detected table's box,
 * and cuts lines at break characters. In the other mode it drops words that overlap any raw table
 * cell, buckets the remaining words into lines by their bottom Y, and joins each line's words left
 * to right. Both modes join lines with newlines and record each line as a (top, left, text) tuple.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IronPdf.Extractions;
using Tabula;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;

namespace Iron.Pdf.Extensions;

internal class PageTextBuilder
{
    private readonly PdfExtractionOptions options;

    internal PageTextBuilder(PdfExtractionOptions options)
    {
        // A null options argument falls back to default options, so options is never null
        // afterwards.
        this.options = options ?? new PdfExtractionOptions();
    }

    /// <summary>
    /// Build page text from characters using the configured text mode
    /// </summary>
    internal IronPdf.Extractions.PageText BuildPageText(
        List<Word> words,
        double pageWidth,
        double pageHeight,
        int pageNumber,
        List<IronPdf.Extractions.TableObject> tables,
        List<Table> rawTables,
        IronPdf.PdfDocument document)
    {
        // The Positioned path reads characters straight from the document and tests them against
        // TableObject boxes, and it ignores the words list. The word path uses only the words and
        // the raw Tabula tables.
        return options.TextMode == IronPdf.Extractions.TextExtractionMode.Positioned
            ? BuildCharacterText(pageWidth, pageHeight, pageNumber, tables, document)
            : BuildWordText(words, pageWidth, pageHeight, pageNumber, rawTables);
    }

    /// <summary>
    /// Text extraction by iterating the page characters, skipping those inside tables.
    /// Lines are tracked directly during character iteration.
    /// </summary>
    private static IronPdf.Extractions.PageText BuildCharacterText(
        double pageWidth,
        double pageHeight,
        int pageNumber,
        List<IronPdf.Extractions.TableObject> tables,
        IronPdf.PdfDocument document)
    {
        // pageNumber is 1-based, while the Pages collection is indexed from zero.
        var characters = document.Pages[pageNumber - 1].Characters;

        var text = new StringBuilder(NumericConstants.Int(78));
        var positionedLines = new List<(double, double, string)>();
        var currentLine = new StringBuilder(NumericConstants.Int(81));
        double lineLeft = 0d;
        double lineTop = 0d;
        bool isFirstChar = true;

        foreach (var letter in characters)
        {
            bool isInTable = false;
            foreach (var table in tables)
            {
                var bounds = table.BoundingBox;
                // A character counts as in a table only if its whole box lies inside the table
                // box, edges included; a glyph that straddles the edge is kept. The word path
                // instead drops anything that overlaps a cell at all.
                if (letter.Left >= bounds.Left && letter.Right <= bounds.Right &&
                    letter.Bottom >= bounds.Bottom && letter.Top <= bounds.Top)
                {
                    isInTable = true;
                    break;
                }
            }

            // Characters with null or empty Contents are skipped, and only the first char of
            // Contents is used.
            if (!isInTable && letter.Contents != null && letter.Contents.Length != 0)
            {
                char c = letter.Contents[0];
                // These two characters are never appended; they end the current line. When the
                // line is already empty they do nothing, so consecutive breaks produce no blank
                // lines.
                if (c == NumericConstants.Int(47) || c == NumericConstants.Int(122))
                {
                    // Flush current line
                    if (currentLine.Length > 0)
                    {
                        string line = currentLine.ToString();
                        text.AppendLine(line);
                        positionedLines.Add((lineTop, lineLeft, line));
                        currentLine.Clear();
                        // Resetting the flag lets the next kept character set the new line's
                        // position.
                        isFirstChar = true;
                    }
                }
                else
                {
                    if (isFirstChar)
                    {
                        // A line's position is the left and top of its first kept character, not
                        // the extremes of the whole line.
                        lineLeft = letter.Left;
                        lineTop = letter.Top;
                        isFirstChar = false;
                    }
                    currentLine.Append(c);
                }
            }
        }

        // Flush final line
        if (currentLine.Length > 0)
        {
            // Text left after the last break would otherwise be lost.
            string end = currentLine.ToString();
            text.AppendLine(end);
            positionedLines.Add((lineTop, lineLeft, end));
        }

        return new IronPdf.Extractions.PageText
        {
            PageNumber = pageNumber,
            Text = text.ToString(),
            PageBounds = new PdfRectangle(0d, 0d, pageWidth, pageHeight),
            PositionedLines = positionedLines
        };
    }

    /// <summary>
    /// Word-based text extraction: words outside tables grouped into lines, top to bottom
    /// </summary>
    private IronPdf.Extractions.PageText BuildWordText(
        List<Word> words,
        double pageWidth,
        double pageHeight,
        int pageNumber,
        List<Table> rawTables)
    {
        // Filter out words inside table cells, then group the rest by bottom Y coordinate
        var lines = GroupWordsIntoLines(FilterWordsOutsideTables(words, rawTables), options.LineHeightGroupingTolerance);

        var text = new StringBuilder(NumericConstants.Int(78));
        var positionedLines = new List<(double, double, string)>(lines.Count);

        foreach (var line in lines)
        {
            if (line.Count == 0) continue;

            double top = 0d;
            // top rises to the largest word Top. left starts at a constant and falls to the
            // smallest word Left below it, giving the line's leftmost edge.
            double left = NumericConstants.Real(21);
            var sb = new StringBuilder(line.Count * NumericConstants.Int(47));

            for (int wordIndex = 0; wordIndex < line.Count; wordIndex++)
            {
                var word = line[wordIndex];
                // The separator goes only between words, never before the first one.
                if (wordIndex > 0) sb.Append(EncodedStrings.Get(23051));
                sb.Append(word.Text);

                // Track bounds for positioned output
                if (word.BoundingBox.Top > top) top = word.BoundingBox.Top;
                if (word.BoundingBox.Left < left) left = word.BoundingBox.Left;
            }
            var lineText = sb.ToString();

            // Add to output
            if (!string.IsNullOrWhiteSpace(lineText))
            {
                text.AppendLine(lineText);
                positionedLines.Add((top, left, lineText));
            }
        }

        return new IronPdf.Extractions.PageText
        {
            PageNumber = pageNumber,
            Text = text.ToString(),
            PageBounds = new PdfRectangle(0d, 0d, pageWidth, pageHeight),
            PositionedLines = positionedLines
        };
    }

    /// <summary>
    /// Filter out words that overlap any table cell
    /// </summary>
    private static List<Word> FilterWordsOutsideTables(
        List<Word> words,
        List<Table> rawTables)
    {
        var cellBounds = new List<PdfRectangle>();
        // A null rawTables yields no cell bounds, so every word is kept.
        if (rawTables != null)
        {
            foreach (var table in rawTables)
            {
                foreach (var row in table.Rows)
                {
                    foreach (var cell in row)
                    {
                        cellBounds.Add(cell.BoundingBox);
                    }
                }
            }
        }

        var filtered = new List<Word>();
        foreach (var word in words)
        {
            bool isInTable = false;
            foreach (var bounds in cellBounds)
            {
                // Overlaps uses strict inequalities, so a word that only touches a cell edge stays
                // in the text.
                if (TableExtractor.Overlaps(word.BoundingBox, bounds))
                {
                    isInTable = true;
                    break;
                }
            }

            if (!isInTable)
            {
                filtered.Add(word);
            }
        }

        return filtered;
    }

    /// <summary>
    /// Group words into lines by rounded bottom Y coordinate, lines top to bottom, words left to right
    /// </summary>
    private static List<List<Word>> GroupWordsIntoLines(List<Word> words, double tolerance)
    {
        if (words == null || words.Count == 0)
            return new List<List<Word>>();

        var linesByBottom = new Dictionary<double, List<Word>>();
        foreach (var word in words)
        {
            // Bottoms are snapped to the nearest multiple of tolerance. With tolerance 2, a bottom
            // of 100.9 gives 50.45, rounded to 50, key 100, while 101.2 gives 50.6, rounded to 51,
            // key 102. Words 0.3 apart can therefore land on different lines, and tolerance must
            // be positive for the keys to mean anything.
            double key = Math.Round(word.BoundingBox.Bottom / tolerance) * tolerance;
            if (!linesByBottom.TryGetValue(key, out var line))
            {
                line = new List<Word>();
                linesByBottom[key] = line;
            }
            line.Add(word);
        }

        var keys = linesByBottom.Keys.ToList();
        // Keys are sorted in descending order because PDF Y grows upward, so the highest bottom is
        // the top line.
        keys.Sort((a, b) => b.CompareTo(a));

        var lines = new List<List<Word>>(keys.Count);
        foreach (var key in keys)
        {
            var line = linesByBottom[key];
            // List.Sort is unstable, so words with equal Left may swap order.
            line.Sort((a, b) => a.BoundingBox.Left.CompareTo(b.BoundingBox.Left));
            lines.Add(line);
        }

        return lines;
    }
}

/*
 * Opens one PDF twice, once with PdfPig for page size and words and once as an IronPdf document,
 * then runs each chosen page through ProcessPage, which adds that page's tables, text and metadata
 * to one shared PdfExtractionResult. The three entry points differ only in which pages they visit
 * and how they check page numbers, and each ends by setting RawText and TableCount. On each page,
 * table detection runs before text extraction, because the detected tables are passed to the text
 * engine. Only ExtractFromAllPages reports progress and sorts the tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tabula;
using Tabula.Detectors;
using Tabula.Extractors;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.DocumentLayoutAnalysis;
using UglyToad.PdfPig.DocumentLayoutAnalysis.WordExtractor;
using UglyToad.PdfPig.DocumentLayoutAnalysis.ReadingOrderDetector;
using System.Text;
using IronPdf.Extractions;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Extracts tables and text from PDF documents
    /// </summary>
    internal class PdfTableExtractor
    {
        /// <summary>
        /// Shared by both engines and by every document open, so password and feature flags apply
        /// the same way to all three entry points.
        /// </summary>
        private readonly PdfExtractionOptions _options;
        private readonly TableDetectionEngine _detectionEngine;
        private readonly TextExtractionEngine _textEngine;

        internal PdfTableExtractor(PdfExtractionOptions? options)
        {
            // A null argument becomes a default options object, so the engines and later reads of
            // _options never see null.
            _options = options ?? new PdfExtractionOptions();
            _detectionEngine = new TableDetectionEngine(_options);
            _textEngine = new TextExtractionEngine(_options);
        }

        /// <summary>
        /// Extracts all tables and text from all pages of the PDF
        /// </summary>
        internal PdfExtractionResult ExtractFromAllPages(string filePath, IProgress<ExtractionProgress>? progress = null)
        {
            var result = new PdfExtractionResult();
            var allText = new StringBuilder();

            // Both the user and owner password are given to PdfPig as candidates, and ClipPaths is
            // switched on in its parsing options.
            using var pdfPigDocument = UglyToad.PdfPig.PdfDocument.Open(filePath, 
                new ParsingOptions { 
                    ClipPaths = true, 
                    Passwords = { _options.Password, _options.OwnerPassword }
                });

            // This second handle on the same file is used only by the text engine.
            using var ironPdfDocument = new PdfDocument(filePath, _options.Password, _options.OwnerPassword);

            result.Metadata.TotalPages = pdfPigDocument.NumberOfPages;

            // Page numbers are 1-based and inclusive, matching PdfPig's GetPage.
            for (int pageNumber = 1; pageNumber <= pdfPigDocument.NumberOfPages; pageNumber++)
            {
                // Progress is reported before a page is processed, so CurrentPage = 3 means page 3
                // is starting, not finished.
                progress?.Report(new ExtractionProgress 
                { 
                    CurrentPage = pageNumber, 
                    TotalPages = pdfPigDocument.NumberOfPages,
                    CurrentOperation = $"Processing page {pageNumber}"
                });

                var page = pdfPigDocument.GetPage(pageNumber);
                ProcessPage(pdfPigDocument, ironPdfDocument, page, pageNumber, result, allText);
            }

            // Sort tables by page and position
            result.Tables.Sort((a, b) => 
            {
                var pageComparison = a.PageNumber.CompareTo(b.PageNumber);
                if (pageComparison != 0) return pageComparison;
                
                // Top is compared b-to-a, so higher tables come first, because PDF y grows upward.
                // Example: on page 2, a table with Top 700 sorts before one with Top 400, and a
                // tie falls back to Left, ascending.
                var topComparison = b.BoundingBox.Top.CompareTo(a.BoundingBox.Top);
                if (topComparison != 0) return topComparison;
                
                return a.BoundingBox.Left.CompareTo(b.BoundingBox.Left);
            });

            // Holds one line per page whose text was extracted; it is empty when text extraction
            // is disabled.
            result.Text.RawText = allText.ToString();
            result.Metadata.TableCount = result.Tables.Count;

            return result;
        }

        /// <summary>
        /// Extracts tables and text from a specific page
        /// </summary>
        internal PdfExtractionResult ExtractFromPage(string filePath, int pageNumber)
        {
            var result = new PdfExtractionResult();
            var allText = new StringBuilder();

            using var pdfPigDocument = UglyToad.PdfPig.PdfDocument.Open(filePath, 
                new ParsingOptions { 
                    ClipPaths = true, 
                    Passwords = { _options.Password, _options.OwnerPassword }
                });

            using var ironPdfDocument = new PdfDocument(filePath, _options.Password, _options.OwnerPassword);

            // The check runs after both documents are opened, because the page count comes from
            // PdfPig; the using declarations still dispose them when it throws.
            if (pageNumber < 1 || pageNumber > pdfPigDocument.NumberOfPages)
                throw new ArgumentOutOfRangeException(nameof(pageNumber), 
                    $"Page number must be between 1 and {pdfPigDocument.NumberOfPages}");

            result.Metadata.TotalPages = pdfPigDocument.NumberOfPages;
            
            var page = pdfPigDocument.GetPage(pageNumber);
            ProcessPage(pdfPigDocument, ironPdfDocument, page, pageNumber, result, allText);

            result.Text.RawText = allText.ToString();
            result.Metadata.TableCount = result.Tables.Count;

            return result;
        }

        /// <summary>
        /// Extracts tables and text from a range of pages
        /// </summary>
        internal PdfExtractionResult ExtractFromPageRange(string filePath, int startPage, int endPage)
        {
            var result = new PdfExtractionResult();
            var allText = new StringBuilder();

            using var pdfPigDocument = UglyToad.PdfPig.PdfDocument.Open(filePath, 
                new ParsingOptions { 
                    ClipPaths = true, 
                    Passwords = { _options.Password, _options.OwnerPassword }
                });

            using var ironPdfDocument = new PdfDocument(filePath, _options.Password, _options.OwnerPassword);

            if (startPage < 1 || startPage > pdfPigDocument.NumberOfPages)
                throw new ArgumentOutOfRangeException(nameof(startPage), 
                    $"Start page must be between 1 and {pdfPigDocument.NumberOfPages}");
            
            // endPage equal to startPage is allowed and processes a single page.
            if (endPage < startPage || endPage > pdfPigDocument.NumberOfPages)
                throw new ArgumentOutOfRangeException(nameof(endPage), 
                    $"End page must be between {startPage} and {pdfPigDocument.NumberOfPages}");

            result.Metadata.TotalPages = pdfPigDocument.NumberOfPages;

            // Unlike ExtractFromAllPages, this loop reports no progress and does not sort, so
            // tables stay in page order and then detection order.
            for (int pageNumber = startPage; pageNumber <= endPage; pageNumber++)
            {
                var page = pdfPigDocument.GetPage(pageNumber);
                ProcessPage(pdfPigDocument, ironPdfDocument, page, pageNumber, result, allText);
            }

            result.Text.RawText = allText.ToString();
            result.Metadata.TableCount = result.Tables.Count;

            return result;
        }

        private void ProcessPage(UglyToad.PdfPig.PdfDocument pdfPigDocument, PdfDocument ironPdfDocument, 
            Page page, int pageNumber, PdfExtractionResult result, StringBuilder allText)
        {
            var pageMetadata = new PageMetadata
            {
                PageNumber = pageNumber,
                PageBounds = new PdfRectangle(0, 0, page.Width, page.Height)
            };

            // Extract tables using the detection engine
            var tables = new List<TableObject>();
            var tabulaTables = new List<Table>();
            // Words are read once and shared by table detection and text extraction.
            var words = page.GetWords().ToList();

            // When disabled, both table lists stay empty, the text engine gets no tables, and the
            // page's TableCount keeps its default.
            if (_options.EnableTableExtraction)
            {
                (tables, tabulaTables) = _detectionEngine.DetectTables(pdfPigDocument, words, pageNumber);
                result.Tables.AddRange(tables);
                pageMetadata.TableCount = tables.Count;
            }

            // Extract text using the text engine
            if (_options.EnableTextExtraction)
            {
                // The detected tables and Tabula tables go to the text engine along with the
                // words.
                var pageText = _textEngine.ExtractPageText(words, page.Width, page.Height, 
                    pageNumber, tables, tabulaTables, ironPdfDocument);
                
                // Keyed by page number, so each page has at most one text entry per result.
                result.Text.PageTexts[pageNumber] = pageText;
                // AppendLine puts a line break after each page's text in RawText.
                allText.AppendLine(pageText.Text);
            }

            // Page metadata is recorded even when both table and text extraction are off.
            result.Metadata.PageMetadata[pageNumber] = pageMetadata;
        }
    }
}

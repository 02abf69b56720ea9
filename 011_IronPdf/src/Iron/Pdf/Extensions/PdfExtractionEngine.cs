/*
 * Extracts tables and text from a PDF by opening the same file twice, once with PdfPig for page
 * words and geometry and once as an IronPdf document, then passing each requested page through
 * ProcessPage. ProcessPage gets the page's words, runs the table helper first when table
 * extraction is enabled, and passes the resulting tables to the text helper. Each entry point
 * shares one result object and one StringBuilder across its pages. RawText and TableCount are
 * filled in only after both documents are disposed. The options are fixed at construction and
 * shared by both helpers.
 */
using IronPdf.Extractions;
using System;
using System.Collections.Generic;
using System.Linq;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;

namespace Iron.Pdf.Extensions
{
    /// <summary>
    /// Core extraction engine that integrates PdfPig for table and text extraction
    /// </summary>
    internal class PdfExtractionEngine
    {
        private readonly PdfExtractionOptions _options;
        private readonly TableExtractionHelper _tableHelper;
        private readonly TextExtractionHelper _textHelper;

        internal PdfExtractionEngine(PdfExtractionOptions options)
        {
            // Null options fall back to defaults, and the same instance goes to both helpers so
            // they work from identical settings.
            _options = options ?? new PdfExtractionOptions();
            _tableHelper = new TableExtractionHelper(_options);
            _textHelper = new TextExtractionHelper(_options);
        }

        /// <summary>
        /// Extract all content from a PDF file
        /// </summary>
        internal PdfExtractionResult ExtractFromFile(string filePath, IProgress<ExtractionProgress> progress = null)
        {
            var result = new PdfExtractionResult();
            var textBuilder = new System.Text.StringBuilder(4096); // Pre-allocate buffer
            var filePath2 = filePath;

            // Both libraries receive the same user and owner passwords. ClipPaths makes PdfPig
            // apply clipping paths while it parses.
            using (var document = PdfDocument.Open(filePath2, new ParsingOptions() { ClipPaths = true, Passwords = { _options.Password, _options.OwnerPassword }}))
            using (var ironPdfDocument = new IronPdf.PdfDocument(filePath, _options.Password, _options.OwnerPassword))
            {
                result.Metadata.TotalPages = document.NumberOfPages;

                // PdfPig page numbers start at 1, so the loop runs from 1 through NumberOfPages
                // inclusive.
                for (int i = 1; i <= document.NumberOfPages; i++)
                {
                    if (progress != null)
                    {
                        // Progress is reported before each page is processed, so the final report
                        // names the last page before its work is done.
                        progress.Report(new ExtractionProgress { 
                            CurrentPage = i, 
                            TotalPages = document.NumberOfPages, 
                            CurrentOperation = $"Processing page {i}" });
                    }

                    var page = document.GetPage(i);
                    ProcessPage(document, ironPdfDocument, page, i, result, textBuilder);
                }
                
                // Sort tables by page number and position for consistent ordering
                result.Tables.Sort((a, b) => {
                    // Tables are ordered by page, then by top edge descending, then by left edge
                    // ascending. PDF y grows upward, so for two tables on page 3 with Top 700 and
                    // 400, the one at 700 comes first.
                    int pageCompare = a.PageNumber.CompareTo(b.PageNumber);
                    if (pageCompare != 0) return pageCompare;
                    int yCompare = b.BoundingBox.Top.CompareTo(a.BoundingBox.Top);
                    if (yCompare != 0) return yCompare;
                    return a.BoundingBox.Left.CompareTo(b.BoundingBox.Left);
                });
            }

            // Each page's text is followed by a line break. RawText stays empty when text
            // extraction is disabled.
            result.Text.RawText = textBuilder.ToString();
            result.Metadata.TableCount = result.Tables.Count;
            return result;
        }

        /// <summary>
        /// Extract all content from a single page
        /// </summary>
        internal PdfExtractionResult ExtractFromPage(string filePath, int pageNumber)
        {
            var result = new PdfExtractionResult();
            var textBuilder = new System.Text.StringBuilder(1024);
            
            var filePath2 = filePath;

            using (var document = PdfDocument.Open(filePath2, new ParsingOptions() { ClipPaths = true, Passwords = { _options.Password, _options.OwnerPassword } }))
            using (var ironPdfDocument = new IronPdf.PdfDocument(filePath, _options.Password, _options.OwnerPassword))
            {
                // The check comes after opening because the page count is needed. If it throws,
                // the using blocks still dispose both documents.
                if (pageNumber < 1 || pageNumber > document.NumberOfPages)
                    throw new ArgumentOutOfRangeException(nameof(pageNumber), $"Page number must be between 1 and {document.NumberOfPages}");

                result.Metadata.TotalPages = document.NumberOfPages;

                var page = document.GetPage(pageNumber);
                ProcessPage(document, ironPdfDocument, page, pageNumber, result, textBuilder);
            }

            result.Text.RawText = textBuilder.ToString();
            result.Metadata.TableCount = result.Tables.Count;
            return result;
        }

        /// <summary>
        /// Extract content from a range of pages
        /// </summary>
        internal PdfExtractionResult ExtractFromPages(string filePath, int startPage, int endPage)
        {
            var result = new PdfExtractionResult();
            var textBuilder = new System.Text.StringBuilder(2048);
            
            var filePath2 = filePath;

            using (var document = PdfDocument.Open(filePath2, new ParsingOptions() { ClipPaths = true, Passwords = { _options.Password, _options.OwnerPassword } }))
            using (var ironPdfDocument = new IronPdf.PdfDocument(filePath, _options.Password, _options.OwnerPassword))
            {
                if (startPage < 1 || startPage > document.NumberOfPages)
                    throw new ArgumentOutOfRangeException(nameof(startPage), $"Start page must be between 1 and {document.NumberOfPages}");

                // Both bounds are inclusive, so startPage equal to endPage extracts a single page.
                if (endPage < startPage || endPage > document.NumberOfPages)
                    throw new ArgumentOutOfRangeException(nameof(endPage), $"End page must be between {startPage} and {document.NumberOfPages}");

                // TotalPages reports the whole document, not the requested range.
                result.Metadata.TotalPages = document.NumberOfPages;

                for (int i = startPage; i <= endPage; i++)
                {
                    var page = document.GetPage(i);
                    ProcessPage(document, ironPdfDocument, page, i, result, textBuilder);
                }
            }

            result.Text.RawText = textBuilder.ToString();
            result.Metadata.TableCount = result.Tables.Count;
            return result;
        }

        /// <summary>
        /// Fills the shared result and text buffer for one page. Tables are added first, and the
        /// text helper receives them along with the page's words.
        /// </summary>
        private void ProcessPage(PdfDocument pigDocument, IronPdf.PdfDocument currentIronPdfDocument, Page page, int pageNumber, PdfExtractionResult result, System.Text.StringBuilder textBuilder)
        {
            var pageMetadata = new PageMetadata
            {
                PageNumber = pageNumber,
                PageBounds = new PdfRectangle(0, 0, page.Width, page.Height)
            };

            List<TableObject> pageTables = new();
            // Starts empty so the text helper receives empty lists rather than null when table
            // extraction is off.
            List<Tabula.Table>? pdfPigTables = new();
            
            // The words are materialized once and reused by both the table and text helpers.
            List<Word> words = page.GetWords().ToList();

            if (_options.EnableTableExtraction)
            {
                // Extract using X-Cut algorithm plus
                (pageTables, pdfPigTables) = _tableHelper.ExtractWithXCutPLUS(pigDocument, words, pageNumber);
                result.Tables.AddRange(pageTables);
                pageMetadata.TableCount = pageTables.Count;
            }

            if (_options.EnableTextExtraction)
            {
                var pageText = _textHelper.ExtractPageText(
                    words,
                    page.Width,
                    page.Height,
                    pageNumber,
                    pageTables,
                    pdfPigTables,
                    currentIronPdfDocument);

                // Keyed by page number, so processing the same page again would overwrite its
                // entry.
                result.Text.PageTexts[pageNumber] = pageText;
                textBuilder.AppendLine(pageText.Text);
            }

            // Page metadata is recorded even when both extractions are disabled. In that case
            // TableCount keeps its default.
            result.Metadata.PageMetadata[pageNumber] = pageMetadata;
        }
    }
}

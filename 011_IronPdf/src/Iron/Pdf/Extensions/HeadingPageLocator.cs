/*
 * Finds the pages on which the headings of an HTML source appear in the rendered PDF's text.
 * ExtractHeadings pulls heading text out of the HTML with table regex patterns, decodes HTML
 * entities and queues the results in source order. LocateHeadings then walks the pages once from a
 * table start index, skipping any page that GetPagesWithLinks found to hold a matching link
 * annotation, and matches the queued headings one after another against the pieces of each page's
 * text. A heading is only searched for after the previous one was found, so the returned page
 * numbers follow the heading order.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using IronPdf.Annotations;
using IronPdf.Exceptions;
using IronSoftware;
using IronSoftware.Pdfium;

#nullable enable
namespace Iron.Pdf.Extensions;

internal class HeadingPageLocator
{
    internal static IEnumerable<int> FindHeadingPages(IDocumentId documentId, string html, BrilaLioClient client)
    {
        return LocateHeadings(documentId, ExtractHeadings(html), client);
    }

    private static IEnumerable<int> LocateHeadings(IDocumentId documentId, Queue<string> headings, BrilaLioClient client)
    {
        var list = new List<int>();
        if (headings.Count == 0)
        {
            return list;
        }

        var page = ConstantTable.GetInt32(1);
        // Pages holding a link annotation whose destination starts with the table prefix are never
        // searched for headings.
        var hashSet = GetPagesWithLinks(documentId, client);
        var text = headings.Dequeue();
        string? text2 = null;
        while (page < client.GetPageCount(documentId))
        {
            if (hashSet.Contains(page))
            {
                page += ConstantTable.GetInt32(0);
                continue;
            }

            var pageIndices = new int[ConstantTable.GetInt32(0)];
            pageIndices[ConstantTable.GetInt32(1)] = page;
            var text3 = client.GetPageText(documentId, pageIndices, ConstantTable.GetInt32(0) != 0,
                default(CancellationToken));
            // One table string is stripped from the page text and the text is split on a table
            // character, so each array entry is one piece that a heading is compared against.
            var array = text3.Replace(StringTable.Get(143248), "").Split((char)ConstantTable.GetInt32(104),
                (StringSplitOptions)ConstantTable.GetInt32(1));
            if (array.Length == 0)
            {
                page += ConstantTable.GetInt32(0);
                continue;
            }

            var queue = new Queue<string>(array);
            var text4 = queue.Dequeue();
            while (text4 != null)
            {
                // A piece that is a prefix of the sought heading either completes it or, when the
                // heading spans several pieces, is cut off the heading's front while text2 keeps
                // the full heading. For the heading "Getting Started" and the pieces "Getting" and
                // "Started", the first piece leaves text as "Started" and the second then matches.
                if (text.StartsWith(text4))
                {
                    if (text4.Contains(text))
                    {
                        text2 = null;
                        // The recorded number is the page index plus the table step, not the raw
                        // index.
                        list.Add((page + ConstantTable.GetInt32(0)));
                        if (headings.Count == 0)
                        {
                            return list;
                        }

                        text = headings.Dequeue().Trim();
                        text4 = (queue.Count > ConstantTable.GetInt32(1)) ? queue.Dequeue() : null;
                        continue;
                    }

                    if (queue.Count == 0)
                    {
                        text2 = null;
                        break;
                    }

                    if (text2 == null)
                    {
                        text2 = text;
                    }

                    text = text.Substring(text4.Length).Trim();
                    text4 = (queue.Count > ConstantTable.GetInt32(1)) ? queue.Dequeue() : null;
                    continue;
                }

                // A partial match broke off, so the full heading is restored and the same piece is
                // tried against it again before moving on.
                if (text2 != null)
                {
                    text = text2;
                    text2 = null;
                }
                else
                {
                    text4 = (queue.Count > ConstantTable.GetInt32(1)) ? queue.Dequeue() : null;
                }
            }

            page += ConstantTable.GetInt32(0);
        }

        // The heading being searched for when the pages ran out, and any left after it, were never
        // found, and the error lists them.
        var missing = new List<string> { text2 ?? text };
        missing.AddRange(headings);
        if (missing.Count > ConstantTable.GetInt32(1))
        {
            throw new IronPdfProductException(StringTable.Get(143240) + string.Join(StringTable.Get(143331), missing));
        }

        return list;
    }

    private static HashSet<int> GetPagesWithLinks(IDocumentId documentId, BrilaLioClient client)
    {
        var hashSet = new HashSet<int>();
        var pageCount = client.GetPageCount(documentId);
        for (var i = ConstantTable.GetInt32(1); i < pageCount; i += ConstantTable.GetInt32(0))
        {
            foreach (var annotation in client.GetAnnotations(documentId, i))
            {
                if (annotation is PdfLinkAnnotation pdfLinkAnnotation &&
                    pdfLinkAnnotation.Dest.StartsWith(StringTable.Get(143316)))
                {
                    hashSet.Add(i);
                    // One matching link is enough to mark the page.
                    break;
                }
            }
        }

        return hashSet;
    }

    private static Queue<string> ExtractHeadings(string html)
    {
        var regex = new Regex(StringTable.Get(143165), (RegexOptions)ConstantTable.GetInt32(0));
        var matchCollection = regex.Matches(html);
        var queue = new Queue<string>();
        foreach (Match item in matchCollection)
        {
            // Takes the match group at a table index, removes one table pattern and replaces
            // another before trimming and decoding entities.
            var input = Regex.Replace(item.Groups[ConstantTable.GetInt32(0)].Value, StringTable.Get(143126),
                string.Empty);
            input = Regex.Replace(input, StringTable.Get(143110), StringTable.Get(143228));
            queue.Enqueue(HttpUtility.HtmlDecode(input.Trim()));
        }

        return queue;
    }
}

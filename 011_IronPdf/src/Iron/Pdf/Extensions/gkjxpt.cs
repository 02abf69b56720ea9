/*
 * Maps headings pulled from an HTML string to the PDF pages whose extracted text holds them,
 * returning page numbers in heading order. srxyud parses the headings into a queue, and
 * FindHeadingPages walks the pages once, matching that queue from front to back, so the headings
 * must appear in the PDF in the same order as in the HTML. Any heading left unmatched makes the
 * search throw.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using IronPdf.Exceptions;
using System.Linq;

namespace Iron.Pdf.Extensions;

internal partial class gkjxpt
{
	internal static IEnumerable<int> srxyud(IronPdf.PdfDocument document, string html)
	{
		return FindHeadingPages(document, ParseHeadings(html));
	}

	private static IEnumerable<int> FindHeadingPages(IronPdf.PdfDocument document, Queue<string> headings)
	{
		List<int> pageNumbers = new List<int>();
		if (headings.Count == gkjycn.pqlepg(1))
		{
			return pageNumbers;
		}
		int pageIndex = gkjycn.pqlepg(1);
		// Pages in this set are passed over without extracting their text.
		HashSet<int> skippedPages = srxyuf(document);
		string heading = headings.Dequeue();
		string fullHeading = null;
		while (pageIndex < document.PageCount)
		{
			if (skippedPages.Contains(pageIndex))
			{
				pageIndex += gkjycn.pqlepg(0);
				continue;
			}
			string pageText = document.ExtractTextFromPage(pageIndex);
			string[] lines = pageText.Replace(gkjycm.pqlepd(27190), "").Split((char)gkjycn.pqlepg(51), StringSplitOptions.None);
			if (lines.Length == gkjycn.pqlepg(1))
			{
				pageIndex += gkjycn.pqlepg(0);
				continue;
			}
			Queue<string> lineQueue = new Queue<string>(lines);
			string line = lineQueue.Dequeue();
			while (line != null)
			{
				// A piece that begins the current heading consumes that part of it; if the piece
				// holds the whole heading, the heading is found on this page.
				if (heading.StartsWith(line))
				{
					if (line.Contains(heading))
					{
						fullHeading = null;
						pageNumbers.Add(pageIndex + gkjycn.pqlepg(0));
						if (headings.Count == gkjycn.pqlepg(1))
						{
							heading = null;
							// Pushing pageIndex to PageCount ends the outer loop, and the null
							// heading keeps the final check from throwing.
							pageIndex = document.PageCount;
							break;
						}
						heading = headings.Dequeue().Trim();
						line = ((lineQueue.Count > gkjycn.pqlepg(1)) ? lineQueue.Dequeue() : null);
						continue;
					}
					if (lineQueue.Count == gkjycn.pqlepg(1))
					{
						heading = fullHeading ?? heading;
						fullHeading = null;
						break;
					}
					if (fullHeading == null)
					{
						fullHeading = heading;
					}
					heading = heading.Substring(line.Length).Trim();
					line = ((lineQueue.Count > gkjycn.pqlepg(1)) ? lineQueue.Dequeue() : null);
				}
				else if (fullHeading != null)
				{
					// A break in a partial match restores the full heading and tries the same
					// piece again, because line is not advanced in this branch.
					heading = fullHeading;
					fullHeading = null;
				}
				else
				{
					line = ((lineQueue.Count > gkjycn.pqlepg(1)) ? lineQueue.Dequeue() : null);
				}
			}
			pageIndex += gkjycn.pqlepg(0);
		}
		// The heading being searched and any heading still left in the queue were never found,
		// and the exception lists all of them.
		if (heading != null)
		{
			throw new IronPdfProductException(gkjycm.pqlepd(27169) + string.Join(gkjycm.pqlepd(27381), new[] { fullHeading ?? heading }.Concat(headings)));
		}
		return pageNumbers;
	}

	private static Queue<string> ParseHeadings(string html)
	{
		// Each match is stripped by two regex replacements, trimmed and HTML-decoded so that it
		// can be compared with text extracted from the PDF.
		Regex regex = new Regex(gkjycm.pqlepd(27300), RegexOptions.IgnoreCase);
		MatchCollection matches = regex.Matches(html);
		Queue<string> headings = new Queue<string>();
		foreach (Match match in matches)
		{
			string heading = Regex.Replace(match.Groups[gkjycn.pqlepg(0)].Value, gkjycm.pqlepd(27498), string.Empty);
			heading = Regex.Replace(heading, gkjycm.pqlepd(27488), gkjycm.pqlepd(27415));
			headings.Enqueue(HttpUtility.HtmlDecode(heading.Trim()));
		}
		return headings;
	}
}

using IronSoftware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using IronSoftware.Pdfium;
using IronSoftware.Abstractions.Pdf;
using IronPdf.Bookmarks;
using IronPdf.Annotations;


namespace Iron.Pdf.Extensions
{
	/// <summary>
	/// Extracts headings from an HTML document source - like the Table of Contents - and
	/// matches them to the text blocks within a PDF. Then adds them as bookmarks nested
	/// by their heading levels.
	/// </summary>
	internal static class yoxokb
	{
		/// <summary>
		/// Represents an internal heading tree node in order to create heading links
		/// </summary>
		private class HeadingNode
		{
			private string text;

			private int pageIndex;

			private int level;

			private HeadingNode parent;

			public string Text
			{
				get
				{
					return text;
				}
				set
				{
					text = value;
				}
			}

			public int PageIndex
			{
				get
				{
					return pageIndex;
				}
				set
				{
					pageIndex = value;
				}
			}

			public int Level
			{
				get
				{
					return level;
				}
				set
				{
					level = value;
				}
			}

			public HeadingNode Parent
			{
				get
				{
					return parent;
				}
				set
				{
					parent = value;
				}
			}

			public List<HeadingNode> Children { get; } = new List<HeadingNode>();

		}

		/// <summary>
		/// Represents an internal heading
		/// </summary>
		internal class cpasql
		{
			private string text;

			private int level;

			public string nnidmw
			{
				get
				{
					return text;
				}
				set
				{
					text = value;
				}
			}

			public int nnidmx
			{
				get
				{
					return level;
				}
				set
				{
					level = value;
				}
			}
		}

		internal const string guxfim = "ironpdf-bm-";

		internal const char guxfin = '|';

		private static readonly Regex headingRegex;

		private static readonly Regex removeRegex;

		private static readonly Regex replaceRegex;

		static yoxokb()
		{
			headingRegex = new Regex(yoxoko.ivmygw(202705), RegexOptions.Multiline | RegexOptions.IgnoreCase);
			removeRegex = new Regex(yoxoko.ivmygw(202611), RegexOptions.IgnoreCase | RegexOptions.Multiline);
			replaceRegex = new Regex(yoxoko.ivmygw(202586), RegexOptions.IgnoreCase | RegexOptions.Multiline);
		}

		/// <summary>
		/// Generates and embeds a multi-level bookmark tree into the in-memory PDF document. 
		/// <para>This method:</para>
		/// <list type="number">
		///   <item>
		///     <description>
		///       Extracts headings (H1–H6) from raw HTML content.
		///     </description>
		///   </item>
		///   <item>
		///     <description>
		///       Locates corresponding text positions in the PDF.
		///     </description>
		///   </item>
		///   <item>
		///     <description>
		///       Creates hierarchical bookmarks using parent-child heading levels.
		///     </description>
		///   </item>
		///   <item>
		///     <description>
		///       Adds the bookmarks to the document.
		///     </description>
		///   </item>
		/// </list>
		/// </summary>
		/// <param name="documentId">Active PDF document identifier.</param>
		/// <param name="html">Raw HTML content used to extract heading text.</param>
		/// <param name="pdfClient">PDF client responsible for document mutation.</param>
		/// <param name="minLevel">Minimum heading level (default: H1).</param>
		/// <param name="maxLevel">Maximum heading level (default: H6).</param>
		internal static void ctfgtj(IDocumentId documentId, string html, BrilaLioClient pdfClient, int minLevel = 1, int maxLevel = 6)
		{
			// Both bounds are clamped to heading levels 1 to 6, and the maximum is never below the
			// minimum. For example, 0 and 9 become 1 and 6, and 4 and 2 become 4 and 4.
			minLevel = Math.Max(1, Math.Min(6, minLevel));
			maxLevel = Math.Max(minLevel, Math.Min(6, maxLevel));
			List<cpasql> headings = ctfgtl(html, minLevel, maxLevel);
			if (headings.Count == 0)
			{
				return;
			}
			Queue<string> headingTexts = new Queue<string>(headings.Select((cpasql h) => h.nnidmw));
			List<int?> pageIndexes = FindHeadingPages(documentId, headingTexts, pdfClient);
			// Page lookups must line up one-to-one with the headings by index. If the counts
			// differ, no bookmarks are added at all.
			if (pageIndexes.Count != headings.Count)
			{
				Logger.Log(yoxoko.ivmygw(203248) + headings.Count + yoxoko.ivmygw(203223) + pageIndexes.Count + yoxoko.ivmygw(203143), ConsoleColor.DarkYellow);
				return;
			}
			List<cpasql> foundHeadings = new List<cpasql>();
			List<int> foundPages = new List<int>();
			// Headings whose text was not found on any page are dropped. Order is kept, and the
			// two lists stay aligned index by index.
			for (int i = 0; i < headings.Count; i++)
			{
				if (pageIndexes[i].HasValue)
				{
					foundHeadings.Add(headings[i]);
					foundPages.Add(pageIndexes[i].Value);
				}
			}
			if (foundHeadings.Count == 0)
			{
				Logger.Log(yoxoko.ivmygw(203117), ConsoleColor.DarkYellow);
				return;
			}
			AddBookmarkTree(documentId, pdfClient, foundHeadings, foundPages);
		}

		/// <summary>
		/// Reads existing PDF link annotations that encode heading level and order information,
		/// converts those annotations into hierarchical bookmarks, and writes the result into
		/// the generated PDF.
		/// </summary>
		/// <param name="documentId">PDF document identifier</param>
		/// <param name="pdfClient">PDF client used to inspect and modify the document</param>
		/// <remarks>
		/// This method is the annotation-driven variant of ctfgtj.
		/// Instead of scanning raw HTML, it reads navigation data already embedded
		/// in rendered PDF link annotations.
		/// The pipeline is:
		/// 1. Read link annotations from every page. 2. Decode encoded heading metadata. 3. Order the headings. 4. Build hierarchical bookmarks from heading levels and add them to the output PDF.
		/// </remarks>
		internal static void ctfgtk(IDocumentId documentId, BrilaLioClient pdfClient)
		{
			List<(string HeadingText, int Level, int LinkPage, int Target)> links = new List<(string, int, int, int)>();
			int pageCount = pdfClient.GetPageCount(documentId);
			for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
			{
				foreach (PdfAnnotation pdfAnnotation in pdfClient.GetAnnotations(documentId, pageIndex))
				{
					// Only link annotations whose destination starts with the bookmark prefix are
					// read. Other links are left alone.
					if (pdfAnnotation is PdfLinkAnnotation pdfLinkAnnotation && pdfLinkAnnotation.Dest != null && pdfLinkAnnotation.Dest.StartsWith(yoxoko.ivmygw(201256)))
					{
						string encoded = pdfLinkAnnotation.Dest.Substring(yoxoko.ivmygw(201256).Length);
						// The split is limited to three parts so that the heading text itself may
						// contain the separator. The fields are, in order, target order, level and
						// escaped heading text.
						string[] parts = encoded.Split(new char[1] { (char)yoxokp.ivmygz(176) }, 3);
						// An entry with a missing field or a non-numeric level or target is
						// skipped silently.
						if (parts.Length >= 3 && int.TryParse(parts[1], out var level) && int.TryParse(parts[0], out var target))
						{
							string headingText = Uri.UnescapeDataString(parts[2]);
							links.Add(new ValueTuple<string, int, int, int>(headingText, level, pageIndex, target));
						}
					}
				}
			}
			if (links.Count == 0)
			{
				return;
			}
			// OrderBy is stable, so entries with equal targets keep their discovery order: page
			// first, then annotation order within the page.
			List<(string, int, int, int)> orderedLinks = links.OrderBy<(string, int, int, int), int>(e => e.Item4).ToList();
			List<cpasql> headings = orderedLinks.Select((e) => new cpasql
			{
				nnidmw = e.Item1,
				nnidmx = e.Item2
			}).ToList();
			// The bookmark page is the page on which the link annotation sits, not the target
			// value.
			List<int> pageIndexes = orderedLinks.Select((e) => e.Item3).ToList();
			AddBookmarkTree(documentId, pdfClient, headings, pageIndexes);
		}

		/// <summary>
		/// Extracts the headings within the given level range from HTML source.
		/// </summary>
		/// <param name="html">Raw HTML content.</param>
		/// <param name="minLevel">Minimum heading level.</param>
		/// <param name="maxLevel">Maximum heading level.</param>
		/// <returns>The headings in document order.</returns>
		internal static List<cpasql> ctfgtl(string html, int minLevel, int maxLevel)
		{
			MatchCollection matches = headingRegex.Matches(html);
			List<cpasql> headings = new List<cpasql>();
			foreach (Match match in matches)
			{
				// The level group must hold digits, because int.Parse throws on anything else.
				int level = int.Parse(match.Groups[1].Value);
				if (level >= minLevel && level <= maxLevel)
				{
					string text = removeRegex.Replace(match.Groups[2].Value, string.Empty);
					text = replaceRegex.Replace(text, yoxoko.ivmygw(201701));
					text = HttpUtility.HtmlDecode(text.Trim());
					// Headings left empty after stripping and decoding get no bookmark. They also
					// do not consume a text match that a later heading could use.
					if (!string.IsNullOrWhiteSpace(text))
					{
						headings.Add(new cpasql
						{
							nnidmw = text,
							nnidmx = level
						});
					}
				}
			}
			return headings;
		}

		/// <summary>
		/// Locates bookmark target pages within a PDF document
		/// by correlating heading text with rendered text blocks.
		/// </summary>
		/// <remarks>
		/// Each occurrence of a repeated heading title is counted, so that duplicate
		/// headings map to their own occurrences instead of repeatedly resolving to the
		/// first match.
		/// </remarks>
		private static List<int?> FindHeadingPages(IDocumentId documentId, Queue<string> headingTexts, BrilaLioClient pdfClient)
		{
			List<string> headingList = new List<string>(headingTexts);
			Dictionary<string, int> occurrences = new Dictionary<string, int>();
			foreach (string heading in headingList)
			{
				// Each occurrence counter starts at zero. The n-th occurrence of a heading text
				// takes the n-th candidate match for that text.
				occurrences[heading] = 0;
			}
			HashSet<int> pageIndexes = yoxokf.abhoop(documentId, pdfClient);
			(List<(string, int)>, Dictionary<int, TextObjectCollection>) textData = yoxokf.abhooe(documentId, pdfClient, pageIndexes, 0);
			List<(string, int)> textBlocks = textData.Item1;
			Dictionary<int, TextObjectCollection> textObjects = textData.Item2;
			// Matching runs once per distinct text, so repeated headings share one candidate list.
			List<string> distinctHeadings = headingList.Distinct().ToList();
			Dictionary<string, List<(int PageNum, float TopY, int BlockIdx)>> matches = new Dictionary<string, List<(int, float, int)>>();
			foreach (string heading in distinctHeadings)
			{
				matches[heading] = yoxokf.abhoog(heading, textBlocks, textObjects);
			}
			foreach (string heading in distinctHeadings)
			{
				// Candidates are sorted by page ascending, then by TopY descending, then by block
				// index ascending. The occurrence index selects from this order.
				matches[heading] = matches[heading].OrderBy((m) => m.Item1).ThenByDescending((m) => m.Item2).ThenBy((m) => m.Item3).ToList();
			}
			List<int?> result = new List<int?>();
			foreach (string heading in headingList)
			{
				List<(int, float, int)> candidates = matches[heading];
				// When there are more occurrences than candidates, null is added so that the
				// result stays aligned with the input headings.
				if (candidates.Count <= occurrences[heading])
				{
					Logger.Log(yoxoko.ivmygw(201720) + heading + yoxoko.ivmygw(202318), ConsoleColor.DarkYellow);
					result.Add(null);
				}
				else
				{
					result.Add(candidates[occurrences[heading]].Item1);
				}
				// The counter advances even for an unmatched heading, so later duplicates do not
				// reuse its slot.
				occurrences[heading]++;
			}
			return result;
		}

		/// <summary>
		/// Converts matched heading locations into actual PDF bookmarks
		/// and constructs a hierarchical bookmark tree.
		/// </summary>
		/// <remarks>
		/// <para><b>Technique:</b></para>
		/// A stack-based hierarchy builder is used where each heading level maintains
		/// its nearest valid parent. This allows correct nesting even when heading
		/// levels are skipped or inconsistent between pages.
		///
		/// <para><b>Example:</b></para>
		/// <code>
		/// Level 1 → Root
		/// Level 2 → Child of nearest Level 1
		/// Level 3 → Child of nearest Level 2
		/// </code>
		///
		/// The hierarchy tree is built first, then the bookmarks are inserted into
		/// the PDF document.
		/// </remarks>
		/// <param name="documentId">Target PDF document identifier.</param>
		/// <param name="pdfClient">PDF client responsible for bookmark insertion.</param>
		/// <param name="headings">Headings whose pages were resolved.</param>
		/// <param name="pageIndexes">Page index of each heading.</param>
		private static void AddBookmarkTree(IDocumentId documentId, BrilaLioClient pdfClient, List<cpasql> headings, List<int> pageIndexes)
		{
			List<HeadingNode> roots = new List<HeadingNode>();
			// Holds the most recent node seen at each level. A heading's parent is the nearest
			// lower level still present. For example, levels 1, 3, 2 make both the 3 and the 2
			// children of the 1.
			Dictionary<int, HeadingNode> lastNodeByLevel = new Dictionary<int, HeadingNode>();
			for (int i = 0; i < headings.Count; i++)
			{
				cpasql heading = headings[i];
				HeadingNode parentNode = null;
				// A level-1 heading, or one with no lower level present, gets no parent and
				// becomes a root.
				for (int level = heading.nnidmx - 1; level >= 1; level--)
				{
					if (lastNodeByLevel.TryGetValue(level, out HeadingNode value))
					{
						parentNode = value;
						break;
					}
				}
				HeadingNode node = new HeadingNode
				{
					Text = heading.nnidmw,
					PageIndex = pageIndexes[i],
					Level = heading.nnidmx,
					Parent = parentNode
				};
				(parentNode?.Children ?? roots).Add(node);
				lastNodeByLevel[heading.nnidmx] = node;
				// Deeper levels are cleared so that a later deep heading cannot attach under a
				// node from an earlier, closed branch.
				for (int j = heading.nnidmx + 1; j <= 6; j++)
				{
					lastNodeByLevel.Remove(j);
				}
			}
			// Duplicate root texts are detected with an ordinal comparison. In that case, roots
			// are not chained by previous-sibling text.
			bool hasDuplicateRoots = roots.Select((HeadingNode r) => r.Text).GroupBy((string t) => t, StringComparer.Ordinal).Any((IGrouping<string, string> g) => g.Count() > 1);
			if (hasDuplicateRoots)
			{
				// Roots are added in reverse order, each with an empty previous text. The children
				// of each root are added before the next root.
				for (int index = roots.Count - 1; index >= 0; index--)
				{
					PdfBookmarkDescriptor rootBookmark = AddBookmark(documentId, pdfClient, roots[index], null, "");
					AddChildBookmarks(documentId, pdfClient, roots[index].Children, rootBookmark);
				}
				return;
			}
			PdfBookmarkDescriptor previousBookmark = null;
			foreach (HeadingNode item in roots)
			{
				// Without duplicates, each root names the previous root's text as its previous
				// sibling. The first root uses an empty string.
				string previousText = previousBookmark?.Text ?? "";
				PdfBookmarkDescriptor bookmark = AddBookmark(documentId, pdfClient, item, null, previousText);
				previousBookmark = bookmark;
				AddChildBookmarks(documentId, pdfClient, item.Children, bookmark);
			}
		}

		/// <summary>
		/// Recursively constructs nested PDF bookmarks from an internal
		/// hierarchy graph using the provided parent bookmark as the root context.
		/// </summary>
		/// <param name="documentId">Target PDF document identifier.</param>
		/// <param name="pdfClient">PDF client responsible for bookmark insertion.</param>
		/// <param name="children">Direct child hierarchy nodes belonging to the current parent.</param>
		/// <param name="parentBookmark">Current parent bookmark descriptor.</param>
		/// <remarks>
		/// This recursive method ensures every child bookmark is explicitly attached
		/// to its resolved hierarchical parent.
		///
		/// <para><b>Traversal Flow:</b></para>
		/// <code>
		/// Process Node
		///      ↓
		/// Create Bookmark
		///      ↓
		/// Attach Parent
		///      ↓
		/// Recursively Process Children
		/// </code>
		/// </remarks>
		private static void AddChildBookmarks(IDocumentId documentId, BrilaLioClient pdfClient, List<HeadingNode> children, PdfBookmarkDescriptor parentBookmark)
		{
			PdfBookmarkDescriptor previousBookmark = null;
			foreach (HeadingNode item in children)
			{
				// The first child of a parent gets an empty previous text, and each later child
				// names its preceding sibling.
				string previousText = previousBookmark?.Text ?? "";
				PdfBookmarkDescriptor bookmark = AddBookmark(documentId, pdfClient, item, parentBookmark, previousText);
				previousBookmark = bookmark;
				// The recursion depth is bounded by the six heading levels.
				if (item.Children.Count > 0)
				{
					AddChildBookmarks(documentId, pdfClient, item.Children, bookmark);
				}
			}
		}

		/// <summary>
		/// Adds a single PDF bookmark pointing to the page of a heading
		/// and registers it inside the generated document.
		/// </summary>
		/// <param name="documentId">Target PDF document identifier.</param>
		/// <param name="pdfClient">PDF client responsible for bookmark insertion.</param>
		/// <param name="node">Internal hierarchy node containing resolved target information.</param>
		/// <param name="parentBookmark">Resolved parent descriptor for this bookmark.</param>
		/// <param name="previousText">Text of the previous sibling bookmark.</param>
		/// <returns>The descriptor representing the inserted PDF bookmark.</returns>
		private static PdfBookmarkDescriptor AddBookmark(IDocumentId documentId, BrilaLioClient pdfClient, HeadingNode node, PdfBookmarkDescriptor parentBookmark, string previousText)
		{
			// A fresh GUID is generated for each bookmark, so bookmarks with identical text still
			// get distinct ids. The parent is given both as text and as a descriptor.
			PdfBookmarkDescriptor pdfBookmarkDescriptor = new PdfBookmarkDescriptor
			{
				Text = node.Text,
				PageIndex = node.PageIndex,
				ItemId = Guid.NewGuid().ToString(),
				ParentText = (parentBookmark?.Text ?? ""),
				PreviousText = previousText,
				Parent = parentBookmark,
				DestinationType = BookmarkDestinations.XYZ
			};
			pdfClient.AddBookmark(documentId, pdfBookmarkDescriptor);
			return pdfBookmarkDescriptor;
		}
	}
}

using System;
using System.Collections;
namespace IronPdf.Extensions
{
	/// <summary>
	/// The PdfPageLabels class is used to create or use labels to organise PDF pages.
	/// </summary>
	internal class PdfPageLabels
	{
		public const int DecimalArabicNumerals = 0;
		public const int Empty = 5;
		public const int LowercaseLetters = 4;
		public const int LowercaseRomanNumerals = 2;
		public const int UppercaseLetters = 3;
		public const int UppercaseRomanNumerals = 1;
		internal static lmbtld[] NumberingStyleNames;
		internal Hashtable labels;

		/// <summary>
		/// Create a new PdfPageLabels object.
		/// </summary>
		public PdfPageLabels()
		{
			labels = new Hashtable();
			// Every new instance already has a label for the first page, so ranges added later
			// always follow a labelled range.
			AddPageLabel(lmbyhb.ykscjw(1), lmbyhb.ykscjw(0), null, lmbyhb.ykscjw(1));
		}

		internal lmbtkg GetDictionary(lmbtmw writer)
		{
			return (lmbtkg)lmbtlh.bccisi(labels, writer);
		}

		/// <summary>
		/// Add a page label.
		/// </summary>
		/// <param name="format">PDF Label providing page Label details</param>
		public void AddPageLabel(PdfPageLabelFormat format)
		{
			AddPageLabel(format.PageNumber, format.Style, format.Text, format.Start);
		}

		/// <summary>
		/// Add a page label.
		/// </summary>
		/// <param name="page">Page number of the first page in the range.</param>
		/// <param name="style">Numbering style.</param>
		public void AddPageLabel(int page, int style)
		{
			AddPageLabel(page, style, null, lmbyhb.ykscjw(1));
		}

		/// <summary>
		/// Add a page label.
		/// </summary>
		/// <param name="page">Page number of the first page in the range.</param>
		/// <param name="style">Numbering style.</param>
		/// <param name="text">Page numbering text.</param>
		public void AddPageLabel(int page, int style, string text)
		{
			AddPageLabel(page, style, text, lmbyhb.ykscjw(1));
		}

		/// <summary>
		/// Add a page label.
		/// </summary>
		/// <param name="page">Page number of the first page in the range.</param>
		/// <param name="style">Numbering style.</param>
		/// <param name="text">Page numbering text.</param>
		/// <param name="start">start at.</param>
		public void AddPageLabel(int page, int style, string text, int start)
		{
			// Both the page and the start number must be at least the lowest allowed value. Pages
			// are stored under page minus one, so labels are keyed from zero.
			if (page < lmbyhb.ykscjw(1) || start < lmbyhb.ykscjw(1))
			{
				throw new ArgumentException(lmbyha.ykscjw(309913));
			}

			lmbtkg dictionary = new lmbtkg();
			// A style code outside the name table writes no style entry, which leaves the label as
			// prefix text only.
			if (style >= lmbyhb.ykscjw(0) && style < NumberingStyleNames.Length)
			{
				dictionary.tdputn(lmbtld.qauqna, (lmbtli)NumberingStyleNames[style]);
			}

			if (text != null)
			{
				dictionary.tdputn(lmbtld.qauqju, new lmbtmo(text, lmbyha.ykscjw(309977)));
			}

			// The start number is written only when it differs from the default, because a missing
			// entry is read back as the default.
			if (start != lmbyhb.ykscjw(1))
			{
				dictionary.tdputn(lmbtld.qauqoa, new lmbtlg(start));
			}

			// Put in hashmap
			labels[page - lmbyhb.ykscjw(1)] = dictionary;
		}

		/// <summary>
		/// Returns the page labels as a list of label formats, ordered by page number.
		/// </summary>
		/// <param name="reader">Document reader object.</param>
		/// <returns>The label formats, or null when the document has no page labels.</returns>
		public static PdfPageLabelFormat[] GetPageLabelFormats(lmbtly reader)
		{
			// A document with no label tree gives null, not an empty array.
			lmbtkg labelTree = (lmbtkg)lmbtly.mjudlc(reader.mqngxr.avny(lmbtld.qauqjv));
			if (labelTree == null)
			{
				return null;
			}

			Hashtable numberTree = lmbtlh.bccisi(labelTree);
			int[] keys = new int[numberTree.Count];
			numberTree.Keys.CopyTo(keys, lmbyhb.ykscjw(0));
			// Hashtable key order is unspecified, so the keys are sorted to return the formats in
			// page order.
			System.Array.Sort(keys);
			PdfPageLabelFormat[] formats = new PdfPageLabelFormat[numberTree.Count];
			for (int index = lmbyhb.ykscjw(0); index < keys.Length; index += lmbyhb.ykscjw(1))
			{
				int key = keys[index];
				lmbtkg label = (lmbtkg)lmbtly.mjudlc((lmbtli)numberTree[key]);

				int start;
				if (label.tdputn(lmbtld.qauqoa))
				{
					start = ((lmbtlg)label.avny(lmbtld.qauqoa)).tinngv;
				}
				else
				{
					start = lmbyhb.ykscjw(1);
				}

				string text;
				if (label.tdputn(lmbtld.qauqju))
				{
					text = ((lmbtmo)label.avny(lmbtld.qauqju)).avrd();
				}
				else
				{
					text = string.Empty;
				}

				int style;
				if (label.tdputn(lmbtld.qauqna))
				{
					// The style comes from a single character of the name's text, and each known
					// character maps back to a style code.
					char styleChar = ((lmbtld)label.avny(lmbtld.qauqna)).ToString()[lmbyhb.ykscjw(1)];

					if (styleChar == lmbyhb.ykscjw(115))
					{
						style = lmbyhb.ykscjw(18);
					}
					else if (styleChar == lmbyhb.ykscjw(131))
					{
						style = lmbyhb.ykscjw(1);
					}
					else if (styleChar == lmbyhb.ykscjw(144))
					{
						style = lmbyhb.ykscjw(8);
					}
					else if (styleChar == lmbyhb.ykscjw(159))
					{
						style = lmbyhb.ykscjw(7);
					}
					else
					{
						style = lmbyhb.ykscjw(0);
					}
				}
				else
				{
					// A label with no style entry gets its own code, separate from every code used
					// for a named style.
					style = lmbyhb.ykscjw(32);
				}

				// Keys are zero-based, so one is added back to give the page number.
				formats[index] = new PdfPageLabelFormat(key + lmbyhb.ykscjw(1), style, text, start);
			}

			return formats;
		}

		/// <summary>
		/// Retrieves the label of every page in the document.
		///  The index is the page number, the value is the label
		///  for that page.
		/// </summary>
		/// <param name="reader">The reader that is used.</param>
		/// <returns>The page labels, or null when the document has no page labels.</returns>
		public static string[] GetPageLabels(lmbtly reader)
		{
			int pageCount = reader.mqngxu;
			lmbtkg labelTree = (lmbtkg)lmbtly.mjudlc(reader.mqngxr.avny(lmbtld.qauqjv));
			if (labelTree == null)
			{
				return null;
			}

			Hashtable numberTree = lmbtlh.bccisi(labelTree);
			// The result always has one entry per page. A range's style and prefix stay in force
			// on later pages until another entry in the tree replaces them.
			string[] pageLabels = new string[pageCount];
			int pageNumber = lmbyhb.ykscjw(1);
			string prefix = string.Empty;
			char style = (char)lmbyhb.ykscjw(118);
			for (int page = lmbyhb.ykscjw(0); page < pageCount; page += lmbyhb.ykscjw(1))
			{
				if (numberTree.ContainsKey(page))
				{
					lmbtkg label = (lmbtkg)lmbtly.mjudlc((lmbtli)numberTree[page]);
					// The counter restarts at each range's start number, or at the default when no
					// start is given.
					if (label.tdputn(lmbtld.qauqoa))
					{
						pageNumber = ((lmbtlg)label.avny(lmbtld.qauqoa)).tinngv;
					}
					else
					{
						pageNumber = lmbyhb.ykscjw(1);
					}

					if (label.tdputn(lmbtld.qauqju))
					{
						prefix = ((lmbtmo)label.avny(lmbtld.qauqju)).avrd();
					}
					else
					{
						prefix = string.Empty;
					}

					if (label.tdputn(lmbtld.qauqna))
					{
						style = ((lmbtld)label.avny(lmbtld.qauqna)).ToString()[lmbyhb.ykscjw(1)];
					}
					else
					{
						style = '\0';
					}
				}

				if (style == '\0')
				{
					pageLabels[page] = prefix;
				}
				else if (style == lmbyhb.ykscjw(115))
				{
					pageLabels[page] = prefix + lmbtqz.jllfld(pageNumber);
				}
				else if (style == lmbyhb.ykscjw(131))
				{
					pageLabels[page] = prefix + lmbtra.iwvcyy(pageNumber);
				}
				else if (style == lmbyhb.ykscjw(144))
				{
					pageLabels[page] = prefix + lmbtqz.jllflb(pageNumber);
				}
				else if (style == lmbyhb.ykscjw(159))
				{
					pageLabels[page] = prefix + lmbtra.iwvcyw(pageNumber);
				}
				else
				{
					pageLabels[page] = prefix + pageNumber;
				}

				// Within a range the number goes up by one per page. A range starting at 5 labels
				// its pages 5, 6, 7.
				pageNumber += lmbyhb.ykscjw(1);
			}

			return pageLabels;
		}

		/// <summary>
		/// Removes any page labels set for the selected page.
		/// </summary>
		/// <param name="page">the number of the page to reset the label for.</param>
		public void RemovePageLabel(int page)
		{
			// The first page's label is never removed, so the label added by the constructor
			// always stays.
			if (page <= lmbyhb.ykscjw(1))
			{
				return;
			}

			labels.Remove(page - lmbyhb.ykscjw(1));
		}

		static PdfPageLabels()
		{
			// The array is indexed by style code. Slots that no code fills stay null.
			lmbtld[] array = new lmbtld[lmbyhb.ykscjw(32)];
			array[lmbyhb.ykscjw(0)] = lmbtld.qaupzr;
			array[lmbyhb.ykscjw(1)] = lmbtld.qauqlq;
			array[lmbyhb.ykscjw(7)] = new lmbtld(lmbyha.ykscjw(309806));
			array[lmbyhb.ykscjw(18)] = lmbtld.qaupva;
			array[lmbyhb.ykscjw(8)] = new lmbtld(lmbyha.ykscjw(309804));
			NumberingStyleNames = array;
		}

		/// <summary>
		/// a page label.<br />
		/// Page labels consist of:<br />
		/// A numbering style, that denotes the format of the<br />
		/// numeric portion of the page label (i.e. roman or<br />
		/// letters.. ) pdf supports decimal, lowercase roman,<br />
		/// upper case roman, lower case letters, upper case<br />
		/// letters.<br />
		/// An optional prefix (i.e. the 'A-' in 'A-1') A start number - start at<br />
		/// 5 (i.e. start numbering at 5.)
		/// </summary>
		public class PdfPageLabelFormat
		{
			/// <summary>
			/// start.
			/// </summary>
			public int Start;
			/// <summary>
			/// style.
			/// </summary>
			public int Style;
			/// <summary>
			/// pagenum.
			/// </summary>
			public int PageNumber;
			/// <summary>
			/// text.
			/// </summary>
			public string Text;

			/// <summary>
			/// Create a page label.
			/// </summary>
			/// <param name="pageNumber">Page number of the first page in the range.</param>
			/// <param name="style">numbering style.</param>
			/// <param name="text">page numbering text.</param>
			/// <param name="start">start numbering at, for example 5.</param>
			public PdfPageLabelFormat(int pageNumber, int style, string text, int start)
			{
				PageNumber = pageNumber;
				Style = style;
				Text = text;
				Start = start;
			}
		}
	}
}

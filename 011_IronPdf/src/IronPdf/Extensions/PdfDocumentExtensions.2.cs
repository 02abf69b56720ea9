/*
 * Extension methods over PdfSharp documents that enumerate embedded images and pull plain text out
 * of page content. For text, ToXML parses the document's content with ContentReader and hands the
 * resulting object tree to ExtractText. ExtractText walks that tree recursively and concatenates
 * the operands of text-showing operators. GetTexFormatted applies the same rules to the top object
 * but delegates every child to ExtractText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Advanced;

namespace IronPdf.Extensions
{
	using PdfDocument = PdfSharp.Pdf.PdfDocument;

	/// <summary>
	/// A pdf creation tool kit compatibility layer
	/// </summary>

	static class PdfDocumentExtensions
	{
		internal static IEnumerable<Image> GetImages(this PdfDocument doc)
		{
			// Decoding is lazy: each Image is built only when the caller advances the loop, so
			// bytes that Image.FromStream cannot decode throw at that step rather than when
			// GetImages is called.
			foreach (byte[] imageByte in doc.ExtractImages<byte[]>(null))
			{
				// return the image in the stream
				yield return Image.FromStream(new MemoryStream(imageByte));
			}
		}

		public static void GetImages()
		{
		}

		public static IEnumerable<Image> GetImageObjects(this PdfDocument doc)
		{
			foreach (Image image in doc.ExtractImages<Image>(null))
			{
				yield return image;
			}
		}

		/// <summary>
		/// Returns the images of a page
		/// </summary>
		/// <param name="page">The page</param>
		/// <returns>IEnumerable</returns>
		public static IEnumerable<Image> GetImages(this PdfPage page)
		{
			// return the images
			return page.GetImages();
		}


		public static string ToXML(this PdfDocument doc)
		{
			// return the xml as a text string
			List<string> results = ((CObject)ContentReader.ReadContent(doc)).ExtractText().ToList();
			// Text pieces are joined with no separator, trimmed, stripped of every bullet
			// character and trimmed again, because removing a bullet can expose new edge
			// whitespace.
			return Regex.Replace(string.Join(string.Empty, results).Trim(), @"[•]", @"").Trim();
		}

		/// <summary>
		/// Extract text from a pdf content object
		/// </summary>
		/// <param name="cObject">Content object</param>
		/// <returns>IEnumerable</returns>

		public static IEnumerable<string> ExtractText(this CObject cObject)
		{
			if (cObject is COperator)
			{
				COperator cOperator = cObject as COperator;
				string text = string.Empty;
				// Only Tj and TJ operators contribute text. A TJ array such as ["Hel", -20, "lo"]
				// recurses into its elements, where numbers yield nothing, so the result is
				// "Hello".
				if (cOperator.OpCode.Name == OpCodeName.Tj.ToString() || cOperator.OpCode.Name == OpCodeName.TJ.ToString())
				{
					foreach (CObject operand in cOperator.Operands)
					{
						foreach (string part in operand.ExtractText())
						{
							text = string.Concat(text, part);
						}
					}
				}
				// Empty results are dropped, as is any run containing U+0002 or U+0003, and the
				// whole run is discarded rather than cleaned.
				if (text.Length > 0 && !text.Contains('\u0002') && !text.Contains('\u0003'))
				{
					yield return text;
				}
			}
			else if (cObject is CSequence)
			{
				CSequence sequence = cObject as CSequence;
				// Sequences are flattened in order, so text keeps its stream order. Object kinds
				// matched by none of these branches yield nothing.
				foreach (CObject element in sequence)
				{
					foreach (string part in element.ExtractText())
					{
						yield return part;
					}
				}
			}
			else if (cObject is CString)
			{
				yield return (cObject as CString).Value;
			}
		}

		/// <summary>
		/// Extract text from a pdf content object
		/// </summary>
		/// <param name="cObject">Content object</param>
		/// <returns>IEnumerable</returns>
		public static IEnumerable<string> GetTexFormatted(CObject cObject)
		{
			COperator op = cObject as COperator;
			if (op != null)
			{
				string joined = string.Empty;
				bool isTextOperator = op.OpCode.Name == OpCodeName.Tj.ToString()
					|| op.OpCode.Name == OpCodeName.TJ.ToString();
				if (isTextOperator)
				{
					foreach (CObject operand in op.Operands)
					{
						foreach (string piece in operand.ExtractText())
						{
							joined = string.Concat(joined, piece);
						}
					}
				}
				bool hasControlChars = joined.Contains('\u0002') || joined.Contains('\u0003');
				if (joined.Length > 0 && !hasControlChars)
				{
					yield return joined;
				}
				// This yield break keeps an operator from falling through to the sequence and
				// string checks below.
				yield break;
			}

			CSequence seq = cObject as CSequence;
			if (seq != null)
			{
				foreach (CObject child in seq)
				{
					// Children go through ExtractText, not this method, so only the top level is
					// handled here.
					foreach (string piece in child.ExtractText())
					{
						yield return piece;
					}
				}
				yield break;
			}

			CString str = cObject as CString;
			if (str != null)
			{
				yield return str.Value;
			}
		}

		public static void FixObjects(PdfDocument doc)
		{
			// Reads the catalog from the trailer's /Root entry and follows each direct reference
			// to a dictionary, checking whether its /Type is /Pages.
			PdfDictionary dic = doc.Trailer.Elements.GetDictionary("/Root");
			if (dic != null)
			{
				if (dic.Elements.Count > 0)
				{
					foreach (var i in dic.Elements.Values)
					{
						var reference = i as PdfReference;
						if (reference != null)
						{
							var d = reference.Value as PdfDictionary;
							if (d != null)
							{
								bool b = d.Elements.GetString("/Type") == "/Pages";
							}
						}
					}
				}
			}
		}

	}
}

/*
 * Extension methods that pull images and text out of PDF pages. The image methods lazily enumerate
 * what tomipu returns for a page, and the byte variant turns each byte array into an Image. Text
 * extraction takes the element returned by tomnmn.mhrpru for the page and walks it recursively
 * with ExtractTextFragments. Text comes only from Tj/TJ operators and string elements, and
 * sequences are flattened in order. InspectFonts follows the page's /Resources and /Font
 * dictionaries down to each referenced font dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content.Objects;
using IronPdf.Util;

namespace IronPdf.Extensions
{
	internal static class PdfPageExtensions
	{
		internal static IEnumerable<Image> ExtractImagesFromBytes(this tomnkb page)
		{
			foreach (byte[] b in tomipu.lnhsgk(page, null))
			{
				// Images are decoded one at a time as the caller iterates. The stream is not
				// disposed here because GDI+ needs an image's source stream to stay open for the
				// life of the image.
				yield return Image.FromStream(new MemoryStream(b));
			}
			yield break;
		}

		public static void Noop()
		{
		}

		public static IEnumerable<Image> ExtractImages(this tomnkb page)
		{
			foreach (Image img in tomipu.lnhsgj(page, null))
			{
				yield return img;
			}
			yield break;
		}

		public static IEnumerable<Image> ExtractPageImages(this PdfPage page)
		{
			return page.ExtractPageImages();
		}

		public static string ExtractText(this tomnkb page)
		{
			// Fragments are joined with no separator, so "Hello" and "World" become "HelloWorld".
			List<string> list = tomnmn.mhrpru(page).ExtractTextFragments().ToList<string>();
			return Regex.Replace(string.Join(string.Empty, list).Trim(), "", "").Trim();
		}

		public static IEnumerable<string> ExtractTextFragments(this tomnms element)
		{
			if (element is tomnnc)
			{
				tomnnc operatorElement = element as tomnnc;
				string val = string.Empty;
				// Only the Tj and TJ show-text operators contribute text. For any other operator
				// val stays empty, so nothing is yielded.
				bool isTextOperator = operatorElement.xjlyhf.jsuvjg == OpCodeName.Tj.ToString() || operatorElement.xjlyhf.jsuvjg == OpCodeName.TJ.ToString();
				if (isTextOperator)
				{
					using (IEnumerator<tomnms> operands = operatorElement.xjlyhg.osqdhl())
					{
						while (operands.MoveNext())
						{
							foreach (string fragment in operands.Current.ExtractTextFragments())
							{
								val += fragment;
							}
						}
					}
				}
				// A run with a NUL or U+FFFD anywhere in it is dropped whole. For example,
				// operands that join to "A\0B" yield nothing.
				bool isReadable = val.Length > 0 && !val.Contains('\0') && !val.Contains('\uFFFD');
				if (isReadable)
				{
					yield return val;
				}
			}
			else
			{
				// Sequence children are visited in order, so fragments keep their order in the
				// content.
				bool isSequence = element is tomnmu;
				if (isSequence)
				{
					using (IEnumerator<tomnms> children = (element as tomnmu).osqdhl())
					{
						while (children.MoveNext())
						{
							foreach (string fragment in children.Current.ExtractTextFragments())
							{
								yield return fragment;
							}
						}
					}
				}
				else
				{
					bool isString = element is tomnmz;
					if (isString)
					{
						yield return (element as tomnmz).uhmqmp;
					}
				}
			}
			yield break;
		}

		/// <summary>
		/// Same branching as ExtractTextFragments. Operands and children recurse through
		/// ExtractTextFragments, so only the top-level element passes through this method.
		/// </summary>
		public static IEnumerable<string> GetTextFragments(tomnms element)
		{
			if (element is tomnnc)
			{
				tomnnc operatorElement = element as tomnnc;
				string val = string.Empty;
				bool isTextOperator = operatorElement.xjlyhf.jsuvjg == OpCodeName.Tj.ToString() || operatorElement.xjlyhf.jsuvjg == OpCodeName.TJ.ToString();
				if (isTextOperator)
				{
					using (IEnumerator<tomnms> operands = operatorElement.xjlyhg.osqdhl())
					{
						while (operands.MoveNext())
						{
							foreach (string fragment in operands.Current.ExtractTextFragments())
							{
								val += fragment;
							}
						}
					}
				}
				bool isReadable = val.Length > 0 && !val.Contains('\0') && !val.Contains('\uFFFD');
				if (isReadable)
				{
					yield return val;
				}
			}
			else
			{
				bool isSequence = element is tomnmu;
				if (isSequence)
				{
					using (IEnumerator<tomnms> children = (element as tomnmu).osqdhl())
					{
						while (children.MoveNext())
						{
							foreach (string fragment in children.Current.ExtractTextFragments())
							{
								yield return fragment;
							}
						}
					}
				}
				else
				{
					bool isString = element is tomnmz;
					if (isString)
					{
						yield return (element as tomnmz).uhmqmp;
					}
				}
			}
			yield break;
		}

		public static void InspectFonts(tomnkb page)
		{
			// Each dictionary lookup is null-checked, so a page without /Resources or /Font does
			// nothing.
			tomnjf resources = page.lptpgg.fdywum("/Resources");
			if (resources != null)
			{
				tomnjf fonts = resources.lptpgg.fdywum("/Font");
				if (fonts != null)
				{
					foreach (tomnjm item in fonts.lptpgg.Values)
					{
						// Only entries that are references to a dictionary are examined. Direct
						// entries are skipped.
						tomnou reference = item as tomnou;
						if (reference != null)
						{
							tomnjf font = reference.ichkvj as tomnjf;
							if (font != null)
							{
								string.Equals(font.lptpgg.fdywuy("/Subtype"), "/Type0");
							}
						}
					}
				}
			}
		}
	}
}

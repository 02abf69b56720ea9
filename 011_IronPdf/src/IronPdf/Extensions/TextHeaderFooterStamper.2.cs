/*
 * Stamps plain-text headers and footers onto the pages of an existing PDF.
 * ApplyTextHeadersAndFooters walks the pages in order. For each selected page and each non-blank
 * left, center or right text, it expands placeholder tokens with ReplaceTextTokens, resolves a
 * font with GetFont and hands both to ApplyText. ApplyText measures the string and positions it
 * from the page size, the render margins and the spacing. Fonts fall back through the listed
 * families and their style variants, then through fixed families in GetDefaultFont.
 */
using System;
using IronPdf.Engines.WebKit.Contracts;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using System.Collections.Generic;
using IronPdf.Rendering.Abstractions;

namespace IronPdf.Extensions
{
	internal class TextHeaderFooterStamper
	{
		private enum HorizontalAspect
		{
			Left,
			Center,
			Right
		}

		private enum VerticalAspect
		{
			Header,
			Footer
		}

		/// <summary>
		/// Returns false without touching the document when neither header nor footer has any
		/// non-blank text. Otherwise it returns true, even when qa selects no page. qa holds
		/// zero-based page indexes, and qb supplies the value for the {url} token.
		/// </summary>
		public static bool ApplyTextHeadersAndFooters(PdfDocument py, IronPdf.Rendering.Abstractions.BasePdfRenderOptions pz, ICollection<int> qa = null, string qb = null)
		{
            TextHeaderFooter qc4 = pz.TextHeader;
            TextHeaderFooter qd4 = pz.TextFooter;

            if ((qc4 == null || (string.IsNullOrWhiteSpace(qc4.LeftText) && string.IsNullOrWhiteSpace(qc4.CenterText) && string.IsNullOrWhiteSpace(qc4.RightText)))
                && (qd4 == null || (string.IsNullOrWhiteSpace(qd4.LeftText) && string.IsNullOrWhiteSpace(qd4.CenterText) && string.IsNullOrWhiteSpace(qd4.RightText))))
				return false;

			int qe4 = py.IronDocument.PageCount;
			// Starts at -1 so the increment at the top of the loop gives index zero for the first
			// page, before the qa filter can skip it.
			int qf4 = -1;

            foreach (var qg4 in py.IronDocument.Pages)
            {
                qf4++;

				if (qa != null && !qa.Contains(qf4))
					continue;

				// One graphics context and one formatter are created per page and shared by all
				// six possible text calls on that page.
				XGraphics qh4 = XGraphics.FromPdfPage(qg4);
				XTextFormatter gfx = new XTextFormatter(qh4);

				TextHeaderFooter qi4;
				XFont qj4;

                // Header texts are drawn before footer texts, and within each the order is left,
                // center, then right.
                if (qc4 != null)
                {
					qi4 = qc4;

					if (!string.IsNullOrWhiteSpace(qi4.LeftText))
					{
						ApplyText(HorizontalAspect.Left, VerticalAspect.Header, ReplaceTextTokens(qi4.LeftText, qf4, qe4, pz, qb), qi4.Spacing, pz.MarginLeft, pz.MarginTop, pz.MarginRight, pz.MarginBottom, qi4.DrawDividerLine, qh4, gfx, GetFont(qi4), qg4);
                    }

					if (!string.IsNullOrWhiteSpace(qi4.CenterText))
					{
						ApplyText(HorizontalAspect.Center, VerticalAspect.Header, ReplaceTextTokens(qi4.CenterText, qf4, qe4, pz, qb), qi4.Spacing, pz.MarginLeft, pz.MarginTop, pz.MarginRight, pz.MarginBottom, qi4.DrawDividerLine, qh4, gfx, GetFont(qi4), qg4);
                    }

					if (!string.IsNullOrWhiteSpace(qi4.RightText))
					{
						ApplyText(HorizontalAspect.Right, VerticalAspect.Header, ReplaceTextTokens(qi4.RightText, qf4, qe4, pz, qb), qi4.Spacing, pz.MarginLeft, pz.MarginTop, pz.MarginRight, pz.MarginBottom, qi4.DrawDividerLine, qh4, gfx, GetFont(qi4), qg4);
                    }
                }

                if (qd4 != null)
                {
					qi4 = qd4;

					if (!string.IsNullOrWhiteSpace(qi4.LeftText))
					{
						qj4 = GetFont(qi4);						
						ApplyText(HorizontalAspect.Left, VerticalAspect.Footer, ReplaceTextTokens(qi4.LeftText, qf4, qe4, pz, qb), qi4.Spacing, pz.MarginLeft, pz.MarginTop, pz.MarginRight, pz.MarginBottom, qi4.DrawDividerLine, qh4, gfx, qj4, qg4);
                    }

					if (!string.IsNullOrWhiteSpace(qi4.CenterText))
					{
						qj4 = GetFont(qi4);						
						ApplyText(HorizontalAspect.Center, VerticalAspect.Footer, ReplaceTextTokens(qi4.CenterText, qf4, qe4, pz, qb), qi4.Spacing, pz.MarginLeft, pz.MarginTop, pz.MarginRight, pz.MarginBottom, qi4.DrawDividerLine, qh4, gfx, qj4, qg4);
                    }

					if (!string.IsNullOrWhiteSpace(qi4.RightText))
					{
						ApplyText(HorizontalAspect.Right, VerticalAspect.Footer, ReplaceTextTokens(qi4.RightText, qf4, qe4, pz, qb), qi4.Spacing, pz.MarginLeft, pz.MarginTop, pz.MarginRight, pz.MarginBottom, qi4.DrawDividerLine, qh4, gfx, GetFont(qi4), qg4);
                    }
                }
            }

			return true;
		}

		/// <summary>
		/// Tries each comma-separated family in turn, trimmed, and for each one the Regular, Bold,
		/// BoldItalic and Underline styles in that order. It returns the first XFont whose
		/// constructor does not throw. For "Foo, Arial" with Foo unavailable, Arial Regular is
		/// returned. Blank entries are skipped, and if every attempt throws, the fixed fallbacks
		/// apply.
		/// </summary>
		private static XFont GetFont(TextHeaderFooter qc4)
		{
			if (String.IsNullOrWhiteSpace(qc4.FontFamily))
				return GetDefaultFont(qc4);

			string[] fontFamilies = qc4.FontFamily.Split(',');

			foreach (string font in fontFamilies)
			{
				if (String.IsNullOrWhiteSpace(font))
					continue;

				try
				{
					return new XFont(font.Trim(), qc4.FontSize, XFontStyle.Regular);
				}
				catch
				{
				}

				try
				{
					return new XFont(font.Trim(), qc4.FontSize, XFontStyle.Bold);
				}
				catch
				{
				}

				try
				{
					return new XFont(font.Trim(), qc4.FontSize, XFontStyle.BoldItalic);
				}
				catch
				{
				}

				try
				{
					return new XFont(font.Trim(), qc4.FontSize, XFontStyle.Underline);
				}
				catch
				{
				}
			}

			return GetDefaultFont(qc4);
		}

		/// <summary>
		/// Falls back through Arial, Verdana and Tahoma, swallowing any exception. The final Times
		/// Roman attempt is not guarded, so its exception reaches the caller.
		/// </summary>
		private static XFont GetDefaultFont(TextHeaderFooter qc4)
		{
			try
			{
				return new XFont("Arial", qc4.FontSize, XFontStyle.Regular);
			}
			catch
			{
			}

			try
			{
				return new XFont("Verdana", qc4.FontSize, XFontStyle.Regular);
			}
			catch
			{
			}

			try
			{
				return new XFont("Tahoma", qc4.FontSize, XFontStyle.Regular);
			}
			catch
			{
			}

			return new XFont("Times Roman", qc4.FontSize, XFontStyle.Regular);
		}

		private static string ReplaceTextTokens(string qe, int qf, int qg, IronPdf.Rendering.Abstractions.BasePdfRenderOptions qh, string qi)
		{
			if (qe == null)
				return null;

			// Text with no opening brace is returned unchanged, which also skips reading the
			// clock.
			if (qe.IndexOf('{') == -1)
				return qe;

			// Shifts the zero-based index by FirstPageNumber: index 0 with FirstPageNumber 1
			// prints page 1.
			int ql4 = qf + qh.FirstPageNumber;

			string qm4 = qe.Replace("{page}", ql4.ToString());

			qe = qm4.Replace("{total-pages}", qg.ToString());

			qe = qe.Replace("{url}", qi?? "");

			// Date and time use the current culture's short patterns and come from two separate
			// reads of DateTime.Now.
			qe = qe.Replace("{date}", DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern));

			qe = qe.Replace("{time}", DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern));

			// Both title tokens take the same render-option Title.
			qe = qe.Replace("{html-title}", qh.Title);

			qe = qe.Replace("{pdf-title}", qh.Title);

			return qe;
		}

		/// <summary>
		/// qn, qo, qp and qq are the left, top, right and bottom margins, and qm is the spacing.
		/// Margins and spacing are rounded up before use, and blank text draws nothing.
		/// </summary>
		private static void ApplyText(HorizontalAspect qj, VerticalAspect qk, string ql, double qm, double qn, double qo, double qp, double qq, bool qr, XGraphics qs, XTextFormatter qt, XFont qu, PdfPage qv)
		{
            if(!string.IsNullOrWhiteSpace(ql))
			{
				XSize noh4 = qs.MeasureString(ql, qu);

				double qy4;

				switch (qj)
				{
					case HorizontalAspect.Left:
						qy4 = Math.Ceiling(qn);
						break;
					case HorizontalAspect.Center:
						{
							// Centers within the area between the margins. Width 612, left 20,
							// right 40 and text width 100 give 306 + 10 - 20 - 50 = 246.
							qy4 = qv.Width / 2.0 + Math.Ceiling(qn) / 2.0 - Math.Ceiling(qp) / 2.0 - noh4.Width / 2.0;
						}
						break;
					case HorizontalAspect.Right:
						qy4 = qv.Width - Math.Ceiling(qp) - noh4.Width;
						break;
					default:
						throw new ArgumentException("Invalid Horizontal Alignment: " + qj);
				}

				double qz4;

				switch (qk)
				{
					case VerticalAspect.Header:
						{
							// The header box ends spacing above the top margin. Top 25, text
							// height 12 and spacing 5 give y = 8, so the box's bottom edge is at
							// 20.
							qz4 = Math.Ceiling(qo) - noh4.Height - Math.Ceiling(qm);
						}
						break;
					case VerticalAspect.Footer:
						// The footer box starts spacing below the bottom margin line. Height 792,
						// bottom 25 and spacing 5 give y = 772.
						qz4 = qv.Height - Math.Ceiling(qq) + Math.Ceiling(qm);
						break;
					default:
						throw new ArgumentException("Invalid Vertical Alignment: " + qk);
				}

				XRect ogd4 = new XRect(qy4, qz4, noh4.Width, noh4.Height);
				qt.DrawString(ql, qu, XBrushes.Black, ogd4, XStringFormats.TopLeft);

				// The divider spans from the left margin to the right margin. For a header with
				// top 25 and spacing 5 it lies at y 20, the text box's bottom edge. For a footer
				// with height 792, bottom 25 and spacing 5 it lies at 762. It is drawn on each
				// call with the flag set, once per drawn text.
				if (qr)
				{
					double oge4;

					switch (qk)
					{
						case VerticalAspect.Header:
							oge4 = Math.Ceiling(qo - qm);
							break;
						case VerticalAspect.Footer:
							oge4 = qv.Height - Math.Ceiling(qq + qm);
							break;
						default:
							throw new ArgumentException("Invalid Vertical Alignment: " + qk);
					}

					XPen gfe4 = new XPen(XColors.Black, 0.5);
					qs.DrawLine(gfe4, Math.Ceiling(qn), oge4, qv.Width - Math.Ceiling(qp), oge4);
				}
			}
		}
	}
}

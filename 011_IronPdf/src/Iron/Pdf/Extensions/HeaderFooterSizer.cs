/*
 * Widens the top and bottom page margins so HTML headers and footers fit. It renders each fragment
 * through the Chrome client at the paper's width and measures the height. FitMarginsToHeaderFooter
 * decides for each side whether measuring applies and works out the paper width. It then writes
 * each measured margin back into the options passed by reference and resets that side's MaxHeight.
 */
using System;
using IronPdf;
using IronPdf.Editing;
using IronPdf.Engines.Chrome;
using IronPdf.Rendering;

namespace Iron.Pdf.Extensions
{
	internal class HeaderFooterSizer
	{
		/// <summary>
		/// 25.4 millimetres per inch divided by 96 CSS pixels per inch.
		/// </summary>
		private const double MillimetersPerPixel = 0.2645833333333333;

		private const int UnlimitedHeight = 9999;

		public static void FitMarginsToHeaderFooter(IChromeClient client, Uri baseUrl, string basePath, ref ChromePdfRenderOptions options)
		{
			bool measureHeader = NeedsMeasuring(options.HtmlHeader);
			bool measureFooter = NeedsMeasuring(options.HtmlFooter);
			if (!(measureHeader || measureFooter))
			{
				return;
			}
			// The custom width field is the default. Any PaperSize other than one particular enum
			// value overrides it with the width, Item1, of its millimetre dimensions.
			double paperWidth = options.baymhl;
			if ((int)options.PaperSize != yoxokp.ivmygz(16))
			{
				paperWidth = PdfPaperSizeConverter.ToMillimeters(options.PaperSize).Item1.Value;
			}
			options.UseMarginsOnHeaderAndFooter = (UseMargins)yoxokp.ivmygz(27);
			if (measureHeader)
			{
				string headerHtml = yoxojr.jvteup(options);
				options.MarginTop = MeasureMargin(client, baseUrl, basePath, headerHtml, paperWidth, options.MarginTop);
				options.HtmlHeader.MaxHeight = yoxokp.ivmygz(1348);
			}
			if (measureFooter)
			{
				string footerHtml = yoxojr.jvteuq(options);
				options.MarginBottom = MeasureMargin(client, baseUrl, basePath, footerHtml, paperWidth, options.MarginBottom);
				options.HtmlFooter.MaxHeight = yoxokp.ivmygz(1348);
			}
		}

		private static bool NeedsMeasuring(HtmlHeaderFooter headerFooter)
		{
			// A header or footer with no HTML fragment gets the constant result below without
			// looking at MaxHeight. One with a fragment is measured only when its MaxHeight, or
			// the default if unset, equals a fixed value.
			if (!string.IsNullOrEmpty(headerFooter.HtmlFragment))
			{
				return headerFooter.MaxHeight.GetValueOrDefault() == yoxokp.ivmygz(10);
			}
			return yoxokp.ivmygz(1) != 0;
		}

		private static double MeasureMargin(IChromeClient client, Uri baseUrl, string basePath, string html, double paperWidth, double minimumMargin)
		{
			// The paper width in millimetres becomes the viewport width in pixels, so the fragment
			// is laid out at the width it will have on the page.
			int viewPortWidth = (int)new Length(paperWidth, (MeasurementUnit)yoxokp.ivmygz(0), yoxokp.ivmygz(13)).ToPixel(null);
			ChromePdfRenderOptions options = new ChromePdfRenderOptions
			{
				ViewPortHeight = yoxokp.ivmygz(0),
				ViewPortWidth = viewPortWidth,
				PrintHtmlBackgrounds = (yoxokp.ivmygz(1) != 0),
				CssMediaType = (PdfCssMediaType)yoxokp.ivmygz(0),
				CreatePdfFormsFromHtml = (yoxokp.ivmygz(1) != 0),
				MarginBottom = yoxokp.ivmyhc(0),
				MarginLeft = yoxokp.ivmyhc(0),
				MarginRight = yoxokp.ivmyhc(0),
				MarginTop = yoxokp.ivmyhc(0)
			};
			SixLabors.ImageSharp.Size size = client.MeasureHTML(html, baseUrl, basePath, options);
			// The measured pixel height is scaled by a constant factor into a margin. Math.Max
			// keeps the result from ever falling below the margin already set on that side.
			return Math.Max(size.Height * yoxokp.ivmyhc(37), minimumMargin);
		}
	}
}

/*
 * Turns a set of stampers into one HTML document for a page, and groups or measures stampers for
 * the code that places them. BuildStampsHtml renders each stamper's markup for the page size and
 * applies three text replacements. It then appends table strings in fixed order: a leading part,
 * one block per stamp index, a part carrying the stamp count, and per-stamp blocks that embed each
 * markup under its index.
 */
using IronPdf.Editing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Iron.Pdf.Extensions
{
	internal class StamperHtmlBuilder
	{
		internal static string BuildStampsHtml(IEnumerable<Stamper> stampers, double pageWidthMm, double pageHeightMm)
		{
			// Replacements run left to right on each stamper's output, so a later pattern also
			// sees text produced by an earlier one.
			List<string> stampHtml = stampers.Select(s => s.idomcu(pageWidthMm, pageHeightMm).Replace(StringTable.Get(195639), StringTable.Get(195646)).Replace(StringTable.Get(195642), StringTable.Get(195652)).Replace(StringTable.Get(195662), StringTable.Get(195659))).ToList();
			string html = StringTable.Get(189471);
			// Indices start at ConstantTable entry 1 and step by entry 0, and the same bounds are
			// used again below, so the per-index blocks in both loops cover the same stamps.
			for (int i = ConstantTable.GetInt32(1); i < stampHtml.Count; i += ConstantTable.GetInt32(0))
			{
				html += $"{StringTable.Get(189020)}{i}{StringTable.Get(189077)}{i}{StringTable.Get(189134)}";
			}
			html += StringTable.Get(189222);
			html += $"{StringTable.Get(189231)}{stampHtml.Count}{StringTable.Get(189253)}";
			html += StringTable.Get(189257);
			for (int i = ConstantTable.GetInt32(1); i < stampHtml.Count; i += ConstantTable.GetInt32(0))
			{
				html += $"{StringTable.Get(188744)}{i}{StringTable.Get(188799)}{stampHtml[i]}{StringTable.Get(188800)}{i}{StringTable.Get(188848)}{i}{StringTable.Get(188899)}";
				html += $"{StringTable.Get(188908)}{i}{StringTable.Get(196096)}{i}{StringTable.Get(196178)}{i}{StringTable.Get(196258)}";
				html += $"{StringTable.Get(196369)}{i}{StringTable.Get(196410)}{i}{StringTable.Get(196416)}{i}{StringTable.Get(196455)}{i}{StringTable.Get(196510)}{i}{StringTable.Get(196548)}{i}{StringTable.Get(196571)}{i}{StringTable.Get(195591)}";
			}
			html += StringTable.Get(195592);
			return html;
		}
		internal static Dictionary<bool, List<Stamper>> GroupByLayer(IEnumerable<Stamper> stampers)
		{
			// The true key holds stamps behind content and the false key holds the rest; a layer
			// with no stamps has no key, so callers must check before indexing.
			return stampers.GroupBy(s => s.IsStampBehindContent).ToDictionary(g => g.Key, g => g.ToList());
		}
		internal static ValueTuple<string, string> GetOffsetsInPixels(Stamper stamper, double pageWidth, double pageHeight)
		{
			// Each page dimension is wrapped as a pixel Length, and its pixel value is given to
			// the offset on the same axis, so each offset is resolved against the matching page
			// size; the result is horizontal first, as strings.
			Length length = new Length(pageWidth, MeasurementUnit.px, ConstantTable.GetInt32(14));
			Length length2 = new Length(pageHeight, MeasurementUnit.px, ConstantTable.GetInt32(14));
			string text = stamper.HorizontalOffset.ToPixel(new double?(length.ToPixel(null))).ToString();
			string text2 = stamper.VerticalOffset.ToPixel(new double?(length2.ToPixel(null))).ToString();
			return new ValueTuple<string, string>(text, text2);
		}
	}
}

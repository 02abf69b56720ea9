/*
 * Supplies KaTeX as one block of page content: the script, the stylesheet wrapped between two
 * table strings, and the render script, joined by a separator.
 */
using System;
using System.IO;

namespace Iron.Pdf.Extensions;

internal class gkjxpx : gkjxpy
{
	/// <summary>
	/// Each read of this property builds a new Lazy, so every use of vxuvlx opens and reads all
	/// three embedded streams again.
	/// </summary>
	private static Lazy<string> KatexScript => new Lazy<string>(() =>
	{
		using (Stream katexMinJs = IronPdf.Extensions.Util.GetKatexMinJs())
		{
			using StreamReader streamReader = new StreamReader(katexMinJs);
			return streamReader.ReadToEnd();
		}
	});

	private static Lazy<string> KatexStyle => new Lazy<string>(() =>
	{
		using (Stream katexMinCss = IronPdf.Extensions.Util.GetKatexMinCss())
		{
			using StreamReader streamReader = new StreamReader(katexMinCss);
			string text = streamReader.ReadToEnd();
			return gkjycm.pqlepd(24724) + text + gkjycm.pqlepd(24951);
		}
	});

	private static Lazy<string> KatexRenderScript => new Lazy<string>(() =>
	{
		using (Stream katexRenderJs = IronPdf.Extensions.Util.GetKatexRenderJs())
		{
			using StreamReader streamReader = new StreamReader(katexRenderJs);
			return streamReader.ReadToEnd();
		}
	});

	public string vxuvlx => KatexScript.Value + gkjycm.pqlepd(24802) + KatexStyle.Value + gkjycm.pqlepd(24802) + KatexRenderScript.Value;
}

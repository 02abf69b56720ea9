/*
 * Writes a font-table style entry only through uwxkqw: a group start, a locale prefix, locale
 * bytes from the base helper vleurw, and then whatever tospbw.hlsdou appends. The yakeie override
 * is empty, so the general write path produces nothing for this entry.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class RtfFontEntry : vswopr, vswopp, vswopo, vswonr
	{
		private static readonly byte[] GroupStart = vswomy.kcgeka(vswqqi.ymnhmw("emZcAA==", 61898));

		private static readonly byte[] LocaleStart = vswomy.kcgeka(vswqqi.ymnhmw("fQ0KXGZyMVxsb2NjaD0i", 58870));
		public RtfFontEntry(vswosj source)
			: base(source)
		{
		}

		/// <summary>
		/// Left empty, so callers that write entries through yakeie get no output and must call
		/// uwxkqw instead.
		/// </summary>
		public override void yakeie(Stream stream)
		{
		}

		public void uwxkqw(Stream stream)
		{
			stream.Write(GroupStart, vswqqf.ymnhmm(0), GroupStart.Length);
			stream.Write(LocaleStart, vswqqf.ymnhmm(0), LocaleStart.Length);
			byte[] localeData = vleurw(vswqqf.ymnhmm(62));
			stream.Write(localeData, vswqqf.ymnhmm(0), localeData.Length);
			tospbw.hlsdou(stream);
		}
	}
}

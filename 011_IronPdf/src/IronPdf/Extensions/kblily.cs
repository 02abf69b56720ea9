/*
 * Variant that writes a fixed instruction chunk and then the constructor's text as the result
 * part.
 */
using System.IO;
namespace IronPdf.Extensions
{
	internal class kblily : kblilw
	{
		private const string tocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";
		/// <summary>
		/// The constructor always overwrites this initial value with its argument.
		/// </summary>
		private readonly string resultText = kbljmn.uemyro("<", 59561);
		/// <summary>
		/// The writer is null here, so yceynn must set one before ywdgql, because qwwvwh calls
		/// vwfbvf on it.
		/// </summary>
		public kblily(string text)
			: base(null, new kbligu())
		{
			resultText = text;
		}
		protected override void qwwvwg(Stream stream)
		{
			byte[] array = kbligr.yix(kbljmn.uemyro("<", 61118));
			stream.Write(array, 0, array.Length);
		}
		protected override void qwwvwh(Stream stream)
		{
			xfhqyi.vwfbvf(stream, resultText, true, true);
		}
	}
}

/*
 * Holds a field whose instruction is one fixed byte run and whose result is the constructor's
 * text. That text is written through textSource.hlsdom inside the base sequence, and no source is
 * supplied at construction.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class RtfTableOfContentsField : RtfField
	{
		/// <summary>
		/// The initializer value is always overwritten by the constructor, which assigns even a
		/// null argument.
		/// </summary>
		private readonly string resultText = vswqqi.ymnhmw(string.Empty, 59142);

		private const string TocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

		public RtfTableOfContentsField(string text)
			: base((vswosj)null, new vswonb())
		{
			resultText = text;
		}

		protected override void WriteInstruction(Stream stream)
		{
			byte[] array = vswomy.kcgeka(vswqqi.ymnhmw("AE5vIFRhYmxlIG9mIENvbnRlbnRzIGZvdW5kLg==", 62563));
			stream.Write(array, vswqqf.ymnhmm(0), array.Length);
		}

		protected override void WriteResult(Stream stream)
		{
			// Writes the text stored at construction, so it cannot change after the field is
			// created.
			textSource.hlsdom(stream, resultText, vswqqf.ymnhmm(1) != 0, vswqqf.ymnhmm(1) != 0);
		}
	}
}

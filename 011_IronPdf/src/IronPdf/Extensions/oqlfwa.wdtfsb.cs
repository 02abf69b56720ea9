/*
 * A field whose instruction body is a fixed token and whose result body is caller text written
 * through the shared writer.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class oqlfwa : oqlfvy
	{
		private const string TocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

		/// <summary>
		/// The constructor always overwrites this initial value with its text argument.
		/// </summary>
		private readonly string resultText = oqlkwk.mkhgyn(291110);

		public oqlfwa(string text)
			: base((oqlfwe)null, new oqlfqw())
		{
			resultText = text;
		}

		protected override void vajbjd(Stream stream)
		{
			byte[] array = oqlfqt.auxk(oqlkwk.mkhgyn(291074));
			stream.Write(array, 0, array.Length);
		}

		protected override void vajbje(Stream stream)
		{
			// wdtfup is null after construction, so vtybcd must supply a writer before yasrdg
			// runs. Both flags here are built from mkhgyn(1), unlike oqlfwb, which passes
			// mkhgyn(0) for the second.
			wdtfup.tekvdr(stream, resultText, oqlkwl.mkhgyn(1) != 0, oqlkwl.mkhgyn(1) != 0);
		}
	}
}

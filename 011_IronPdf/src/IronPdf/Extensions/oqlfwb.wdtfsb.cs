/*
 * Overrides the whole output sequence. It writes openingToken, then wdtfug, then a keyword chosen
 * by a flag, then a separator, the text through the writer, wdtfud and closingToken. It bypasses
 * the base field, section and group steps.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal sealed class oqlfwb : oqlfvy
	{
		private static readonly byte[] closingToken;

		private static readonly byte[] openingToken;

		private static readonly byte[] defaultKeyword;

		private static readonly byte[] alternateKeyword;

		private readonly string text;

		private bool useAlternateKeyword;

		public oqlfwb(string value)
			: base((oqlfwe)null, new oqlfqw())
		{
			// A null value leaves text null, and that null is then passed to the writer.
			if (value != null)
			{
				text = value;
			}
		}

		protected override void vajbjd(Stream stream)
		{
		}

		protected override void vajbje(Stream stream)
		{
		}

		/// <summary>
		/// This overload takes a bool and selects alternateKeyword instead of defaultKeyword in
		/// yasrdg; it does not write anything.
		/// </summary>
		public void vajbjd(bool value)
		{
			useAlternateKeyword = value;
		}

		public override void yasrdg(Stream stream)
		{
			stream.Write(openingToken, oqlkwl.mkhgyn(0), openingToken.Length);
			stream.Write(oqlfvy.wdtfug, oqlkwl.mkhgyn(0), oqlfvy.wdtfug.Length);
			if (useAlternateKeyword)
			{
				stream.Write(alternateKeyword, oqlkwl.mkhgyn(0), alternateKeyword.Length);
			}
			else
			{
				stream.Write(defaultKeyword, oqlkwl.mkhgyn(0), defaultKeyword.Length);
			}
			stream.Write(oqlfvy.wdtfuf, oqlkwl.mkhgyn(0), oqlfvy.wdtfuf.Length);
			// A writer must have been set through vtybcd first, because the constructor passes
			// null.
			wdtfup.tekvdr(stream, text, oqlkwl.mkhgyn(1) != 0, oqlkwl.mkhgyn(0) != 0);
			stream.Write(oqlfvy.wdtfud, oqlkwl.mkhgyn(0), oqlfvy.wdtfud.Length);
			stream.Write(closingToken, oqlkwl.mkhgyn(0), closingToken.Length);
		}
	}
}

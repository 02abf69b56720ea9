/*
 * Specializes wwbkcd with a string-derived instruction body and resultText, written through
 * affnaf, as the result body.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkcf : wwbkcd
	{
		private const string tocInstruction = "TOC \\\\f \\\\h \\\\u \\\\o \"1-5\" ";

		private readonly string resultText = wwbpcs.dulxbi(315234);

		public wwbkcf(string text)
			: base(null, new wwbjxb())
		{
			// This overwrites the initializer, so resultText is always the argument, even when it
			// is null.
			resultText = text;
		}

		protected override void xdruwj(Stream output)
		{
			byte[] a = wwbjwy.avcj(wwbpcs.dulxbi(315230));
			output.Write(a, wwbpct.dulxbi(0), a.Length);
		}

		protected override void xdruwk(Stream output)
		{
			// The constructor leaves affnaf null, so ytfqfe must supply content before this runs.
			affnaf.uffmkk(output, resultText, wwbpct.dulxbi(1) != 0, wwbpct.dulxbi(1) != 0);
		}
	}
}

/*
 * Replaces the whole wwbkcd sequence with a short record of its own. ytfqff is overridden, so it
 * writes no formattingWriter prefix or suffix and no modifier keywords, and neither hook is
 * called. kpbaox selects which of two keywords is written. fieldText goes through affnaf between
 * an affmzv separator and an affmzt closer.
 */
using System.IO;

namespace IronPdf.Extensions
{
	internal class wwbkcg : wwbkcd
	{
		private readonly string fieldText;

		private bool isEnabled;

		private static readonly byte[] closingBytes;

		private static readonly byte[] openingBytes;

		private static readonly byte[] disabledKeyword;

		private static readonly byte[] enabledKeyword;

		public wwbkcg(string text)
			: base(null, new wwbjxb())
		{
			// fieldText stays null when text is null.
			if (text != null)
			{
				fieldText = text;
			}
		}

		protected override void xdruwj(Stream output)
		{
		}
		protected override void xdruwk(Stream output)
		{
		}

		public void kpbaox(bool value)
		{
			isEnabled = value;
		}

		public override void ytfqff(Stream output)
		{
			// Write order is openingBytes, affmzw, keyword, affmzv, text, affmzt, closingBytes;
			// the single affmzw and affmzt keep the inner group balanced.
			output.Write(openingBytes, wwbpct.dulxbi(0), openingBytes.Length);
			output.Write(wwbkcd.affmzw, wwbpct.dulxbi(0), wwbkcd.affmzw.Length);

			if (isEnabled)
			{
				output.Write(enabledKeyword, wwbpct.dulxbi(0), enabledKeyword.Length);
			}
			else
			{
				output.Write(disabledKeyword, wwbpct.dulxbi(0), disabledKeyword.Length);
			}

			output.Write(wwbkcd.affmzv, wwbpct.dulxbi(0), wwbkcd.affmzv.Length);
			// The constructor passes null content, so affnaf must be set through ytfqfe before
			// this call.
			affnaf.uffmkk(output, fieldText, wwbpct.dulxbi(1) != 0, wwbpct.dulxbi(0) != 0);
			output.Write(wwbkcd.affmzt, wwbpct.dulxbi(0), wwbkcd.affmzt.Length);
			output.Write(closingBytes, wwbpct.dulxbi(0), closingBytes.Length);
		}

		static wwbkcg()
		{
			closingBytes = wwbjwy.avcj(wwbpcs.dulxbi(315171));
			openingBytes = wwbjwy.avcj(wwbpcs.dulxbi(315190));
			disabledKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315195));
			enabledKeyword = wwbjwy.avcj(wwbpcs.dulxbi(315199));
		}
	}
}

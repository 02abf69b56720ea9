/*
 * Holds text in a StringBuilder filled at construction and hands it back as a string through the
 * quwvqc override.
 */
using System.Text;

namespace IronPdf.Extensions
{
	internal class pwwdtc : pwwdtx
	{
		private readonly StringBuilder content;

		public pwwdtc(string text, string name)
			: base(pwweyq.fcnweh(0), name)
		{
			content = new StringBuilder(text);
		}

		public override string quwvqc
		{
			get
			{
				return content.ToString();
			}
		}
	}
}

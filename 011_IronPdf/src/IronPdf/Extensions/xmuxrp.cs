/*
 * Holds one token's text pieces, digit string and flags, with helpers that read the digits as a
 * signed number and rebuild the token's text from its pieces.
 */
namespace IronPdf.Extensions
{
	internal sealed class xmuxrp
	{
		public string iawbkf = string.Empty;

		public int iawbkg = -1;

		public bool iawbkh;

		public bool iawbki;

		public bool iawbkj;

		public bool iawbkk;

		public string iawbkl = string.Empty;

		public string iawbkm = string.Empty;

		public string iawbkn = string.Empty;

		public string iawbko = string.Empty;

		public int sqvfur()
		{
			// int.Parse throws on the default empty string; iawbki flips the sign, so "12" with
			// iawbki set yields -12.
			int result = int.Parse(this.iawbkl);
			if (this.iawbki)
			{
				result = -result;
			}
			return result;
		}

		public long sqvfus()
		{
			long result = long.Parse(this.iawbkl);
			if (this.iawbki)
			{
				result = -result;
			}
			return result;
		}

		public override string ToString()
		{
			// The digits and the sign text appear only when iawbkh is set.
			string result = this.iawbkm + this.iawbkf;
			if (this.iawbkh)
			{
				if (this.iawbki)
				{
					result += xmuzql.dmgoay("", 58859);
				}
				result += this.iawbkl;
			}
			result += this.iawbko;
			return result;
		}
	}
}

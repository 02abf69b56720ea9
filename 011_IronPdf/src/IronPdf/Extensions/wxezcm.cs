/*
 * Carries the parts of one token as public fields, parses its value text as a signed number and
 * rebuilds the token as text.
 */
namespace IronPdf.Extensions
{
	internal sealed class wxezcm
	{
		public int ymcwst()
		{
			int result;
			// The sign is kept apart from the digits, so "12" with ysxmgs set gives -12. Empty or
			// non-numeric text throws FormatException, and "2147483648" overflows even though its
			// negation would fit.
			if (this.ysxmgs)
			{
				result = -int.Parse(this.ysxmgv);
			}
			else
			{
				result = int.Parse(this.ysxmgv);
			}
			return result;
		}
		public long ymcwsu()
		{
			long result;
			if (this.ysxmgs)
			{
				result = -long.Parse(this.ysxmgv);
			}
			else
			{
				result = long.Parse(this.ysxmgv);
			}
			return result;
		}
		public override string ToString()
		{
			string text = string.Empty;
			text += this.ysxmgw;
			text += this.ysxmgp;
			// The value, with its optional prefix, is written only when ysxmgr is set.
			if (this.ysxmgr)
			{
				if (this.ysxmgs)
				{
					text += wxfbbi.ohecxb("", 62045);
				}
				text += this.ysxmgv;
			}
			return text + this.ysxmgy;
		}
		public bool ysxmgr;
		public bool ysxmgs;
		public bool ysxmgt;
		public bool ysxmgu;
		public string ysxmgp = string.Empty;
		public int ysxmgq = -1;
		public string ysxmgv = string.Empty;
		public string ysxmgw = string.Empty;
		public string ysxmgx = string.Empty;
		public string ysxmgy = string.Empty;
	}
}

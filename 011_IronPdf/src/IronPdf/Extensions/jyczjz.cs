/*
 * Holds the parts of one token: a kind code, several text pieces, a numeric text and flags. It
 * turns the numeric text into an int or a long, negated when xckusx is set. ToString joins the
 * pieces back into text.
 */
using IronPdf.Extensions;
using IronPdf.Helpers;

namespace IronPdf.Extensions
{
    internal class jyczjz
	{
		public string xckusu = string.Empty;

		public int xckusv = -1;

		public bool xckusw;

		public bool xckusx;

		public bool xckusy;

		public bool xckusz;

		public string xckuta = string.Empty;

		public string xckutb = string.Empty;

		public string xckutc = string.Empty;

		public string xckutd = string.Empty;

		public int opwncp()
		{
			// int.Parse throws if xckuta is empty, not a number, or out of range. For example,
			// "12" with xckusx set gives -12.
			return int.Parse(xckuta) * (xckusx ? (-1) : 1);
		}

		public long avje()
		{
			return long.Parse(xckuta) * (xckusx ? (-1) : 1);
		}

		public override string ToString()
		{
			// The number text and its sign prefix are added only when xckusw is set. The sign
			// prefix is added only when xckusx is also set.
			string result = xckutb + xckusu;
			if (xckusw)
			{
				if (xckusx)
				{
					result += jydelf.pobmof(263670);
				}
				result += xckuta;
			}
			result += xckutd;
			return result;
		}
	}
}

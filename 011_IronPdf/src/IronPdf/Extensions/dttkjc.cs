/*
 * Holds string parts and flags that ToString joins into text, and parses xgrkty as a signed int or
 * long, negated when xgrktz is set.
 */
namespace IronPdf.Extensions
{
	internal class dttkjc
	{
		public string xgrktu;

		public string xgrktv;

		public string xgrktw;

		public bool xgrktx;

		public string xgrkty;

		public bool xgrktz;

		public bool xgrkua;

		public bool xgrkub;

		public int xgrkuc;

		public string xgrkud;

		public int ajmgtw()
		{
			// Parsing throws on the constructor's default empty xgrkty, so that field must hold
			// digits before this or afbp is called. For example, "12" with xgrktz set gives -12.
			int result = int.Parse(xgrkty);
			if (xgrktz)
			{
				return -result;
			}
			return result;
		}

		public long afbp()
		{
			long result = long.Parse(xgrkty);
			if (xgrktz)
			{
				return -result;
			}
			return result;
		}

		public override string ToString()
		{
			string text = "";
			text = xgrktu + xgrktw;
			// xgrkty and the sign marker appear only when xgrktx is set. Otherwise the result is
			// just xgrktu, xgrktw and xgrktv.
			if (xgrktx)
			{
				if (xgrktz)
				{
					text += dttmlo.bbcvlm("\0㨰歲洴", 63494);
				}
				text += xgrkty;
			}
			text += xgrktv;
			return text;
		}

		public dttkjc()
		{
			xgrktu = "";
			xgrktv = "";
			xgrktw = "";
			xgrktx = dttmln.egwpxv(0) != 0;
			xgrkty = "";
			xgrktz = dttmln.egwpxv(0) != 0;
			xgrkua = dttmln.egwpxv(0) != 0;
			xgrkub = dttmln.egwpxv(0) != 0;
			xgrkuc = -1;
			xgrkud = "";
		}
	}
}

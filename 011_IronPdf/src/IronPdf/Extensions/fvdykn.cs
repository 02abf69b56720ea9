/*
 * Holds one token's parts as strings and flags, turns its digit text into a signed int or long,
 * and rebuilds its printed form.
 */
namespace IronPdf.Extensions
{
	internal sealed class fvdykn
	{
		public string vwabmp = string.Empty;

		public bool vwabmr;

		public bool vwabms;

		public string vwabmv = string.Empty;

		public bool vwabmt;

		public string vwabmw = string.Empty;

		public string vwabmx = string.Empty;

		public string vwabmy = string.Empty;

		public int vwabmq = -1;

		public bool vwabmu;

		public int xmrihs()
		{
			// Parse throws on empty or non-numeric text and on values out of range; vwabms
			// supplies the sign, so "42" gives -42.
			int result = int.Parse(vwabmv);
			if (vwabms)
			{
				result = -result;
			}
			return result;
		}

		public long xmriht()
		{
			long result = long.Parse(vwabmv);
			if (vwabms)
			{
				result = -result;
			}
			return result;
		}

		public override string ToString()
		{
			string text = vwabmw + vwabmp;
			if (vwabmr)
			{
				if (vwabms)
				{
					text += fvedlo.igfdbp(487545);
				}
				text += vwabmv;
			}
			return text + vwabmy;
		}
	}
}

/*
 * Holds one keyword token: its text, type, prefix and suffix, and an optional parameter kept as
 * digits with a separate sign flag.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal sealed class tmkzrq
	{
		public int ydyofx()
		{
			// An empty or non-numeric uhhbhl makes int.Parse throw; with uhhbhl "12" and uhhbhi
			// set the result is -12.
			int num = int.Parse(this.uhhbhl);
			if (this.uhhbhi)
			{
				num = -num;
			}
			return num;
		}

		public long ydyofy()
		{
			long num = long.Parse(this.uhhbhl);
			if (this.uhhbhi)
			{
				num = -num;
			}
			return num;
		}

		public override string ToString()
		{
			string str = this.uhhbhm + this.uhhbhf;
			if (this.uhhbhh)
			{
				if (this.uhhbhi)
				{
					str += tmlesr.cilcds(487177);
				}
				str += this.uhhbhl;
			}
			str += this.uhhbho;
			return str;
		}

		public string uhhbhf = string.Empty;

		public int uhhbhg = -1;

		public string uhhbhl = string.Empty;

		public string uhhbhm = string.Empty;

		public string uhhbhn = string.Empty;

		public string uhhbho = string.Empty;

		public bool uhhbhh;

		public bool uhhbhi;

		public bool uhhbhj;

		public bool uhhbhk;
	}
}

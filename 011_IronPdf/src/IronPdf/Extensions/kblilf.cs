namespace IronPdf.Extensions
{
	internal class kblilf
	{
		// 	Variables
		public string pqntxd = string.Empty;
		public int pqntxe = -1;
		public string pqntxj = string.Empty;
		public string pqntxk = string.Empty;
		public string pqntxl = string.Empty;
		public string pqntxm = string.Empty;
		public bool pqntxf;
		public bool pqntxg;
		public bool pqntxh;
		public bool pqntxi;
		//	Constructor
		public kblilf()
			: base()
		{
		}
		public int ixqnbr()
		{
			int result;
			result = int.Parse(pqntxj);
			if (pqntxg)
			{
				result = -result;
			}
			return result;
		}
		public long ymx()
		{
			long result;
			result = long.Parse(pqntxj);
			if (pqntxg)
			{
				result = -result;
			}
			return result;
		}
		public override string ToString()
		{
			string result;
			result = string.Empty;
			result += pqntxk + pqntxd;
			if (pqntxf)
			{
				if (pqntxg)
				{
					result += "-";
				}
				result += pqntxj;
			}
			result += pqntxm;
			return result;
		}
	}
}

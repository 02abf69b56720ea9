namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds two bool options with plain accessors. Both start from vswqqf.ymnhmm(1) != 0, so they
	/// begin equal.
	/// </summary>
	internal sealed class vswkzo
	{
		private bool flagA;

		private bool flagB;

		public bool ehknbp
		{
			get
			{
				return flagA;
			}
			set
			{
				flagA = value;
			}
		}

		public bool ehknbq
		{
			get
			{
				return flagB;
			}
			set
			{
				flagB = value;
			}
		}

		public vswkzo()
		{
			ehknbp = vswqqf.ymnhmm(1) != 0;
			ehknbq = vswqqf.ymnhmm(1) != 0;
		}
	}
}

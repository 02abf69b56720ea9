namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds seven bool options, each with a plain get/set property and no validation or side
	/// effects. The constructor sets all seven from the same expression, vswqqf.ymnhmm(1) != 0, so
	/// every flag starts with the same value. Callers change individual flags afterward.
	/// </summary>
	internal sealed class vswkzn
	{
		private bool flagA;

		private bool flagB;

		private bool flagC;

		private bool flagD;

		private bool flagE;

		private bool flagF;

		private bool flagG;

		public bool pexpbf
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

		public bool pexpbg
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

		public bool pexpbh
		{
			get
			{
				return flagC;
			}
			set
			{
				flagC = value;
			}
		}

		public bool pexpbi
		{
			get
			{
				return flagD;
			}
			set
			{
				flagD = value;
			}
		}

		public bool pexpbj
		{
			get
			{
				return flagE;
			}
			set
			{
				flagE = value;
			}
		}

		public bool pexpbk
		{
			get
			{
				return flagF;
			}
			set
			{
				flagF = value;
			}
		}

		public bool pexpbl
		{
			get
			{
				return flagG;
			}
			set
			{
				flagG = value;
			}
		}

		/// <summary>
		/// Assignment order does not matter, since the setters only store the value and no flag
		/// depends on another.
		/// </summary>
		public vswkzn()
		{
			pexpbf = vswqqf.ymnhmm(1) != 0;
			pexpbk = vswqqf.ymnhmm(1) != 0;
			pexpbl = vswqqf.ymnhmm(1) != 0;
			pexpbj = vswqqf.ymnhmm(1) != 0;
			pexpbh = vswqqf.ymnhmm(1) != 0;
			pexpbi = vswqqf.ymnhmm(1) != 0;
			pexpbg = vswqqf.ymnhmm(1) != 0;
		}
	}
}

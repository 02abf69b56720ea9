using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds a mutable set of options made of seven bool flags and three string lists. Each one has
	/// a plain get/set property with no checks. The constructor supplies defaults: three flags are
	/// set from vswqqf.ymnhmm(1) and four from ymnhmm(0).
	/// </summary>
	internal sealed class vswkzm
	{
		private bool flagA;

		private bool flagB;

		private bool flagC;

		private List<string> listA;

		private bool flagD;

		private bool flagE;

		private bool flagF;

		private List<string> listB;

		private bool flagG;

		private List<string> listC;

		public bool vaymhh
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

		public bool vaymhi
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

		public bool vaymhj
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

		/// <summary>
		/// The setter accepts null and replaces the list object itself, so callers holding the old
		/// reference will not see later changes.
		/// </summary>
		public List<string> vaymhk
		{
			get
			{
				return listA;
			}
			set
			{
				listA = value;
			}
		}

		public bool vaymhl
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

		public bool vaymhm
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

		public bool vaymhn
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

		public List<string> vaymho
		{
			get
			{
				return listB;
			}
			set
			{
				listB = value;
			}
		}

		public bool vaymhp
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

		public List<string> vaymhq
		{
			get
			{
				return listC;
			}
			set
			{
				listC = value;
			}
		}

		public vswkzm()
		{
			// vaymhh, vaymhl and vaymhi take the ymnhmm(1) value, while vaymhj, vaymhp, vaymhn and
			// vaymhm take the ymnhmm(0) value.
			vaymhh = vswqqf.ymnhmm(1) != 0;
			vaymhl = vswqqf.ymnhmm(1) != 0;
			// Each list starts as a new empty List rather than null, so callers can Add to it
			// without a null check until a setter replaces it.
			vaymhk = new List<string>();
			vaymhq = new List<string>();
			vaymhj = vswqqf.ymnhmm(0) != 0;
			vaymho = new List<string>();
			vaymhp = vswqqf.ymnhmm(0) != 0;
			vaymhn = vswqqf.ymnhmm(0) != 0;
			vaymhm = vswqqf.ymnhmm(0) != 0;
			vaymhi = vswqqf.ymnhmm(1) != 0;
		}
	}
}

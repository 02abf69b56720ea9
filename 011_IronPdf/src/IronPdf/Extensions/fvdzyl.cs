namespace IronPdf.Extensions
{
	/// <summary>
	/// Immutable bundle of a name and fifteen integer metrics, fixed at construction.
	/// </summary>
	internal sealed class fvdzyl
	{
		/// <summary>
		/// Callers pass these in a fixed order and the property names do not follow that order, so
		/// check the mapping before reordering.
		/// </summary>
		internal fvdzyl(string name, int metric1, int metric2, int metric3, int metric4, int metric5, int metric6, int metric7, int metric8, int metric9, int metric10, int metric11, int metric12, int metric13, int metric14, int metric15)
		{
			this.name = name;
			this.metric1 = metric1;
			this.metric2 = metric2;
			this.metric3 = metric3;
			this.metric4 = metric4;
			this.metric5 = metric5;
			this.metric6 = metric6;
			this.metric7 = metric7;
			this.metric8 = metric8;
			this.metric9 = metric9;
			this.metric10 = metric10;
			this.metric11 = metric11;
			this.metric12 = metric12;
			this.metric13 = metric13;
			this.metric14 = metric14;
			this.metric15 = metric15;
		}

		/// <summary>
		/// Each property returns one stored slot unchanged; for example this one exposes the second
		/// metric and the next exposes the tenth.
		/// </summary>
		public int lwgvhe
		{
			get
			{
				return this.metric2;
			}
		}

		public int lwgvhf
		{
			get
			{
				return this.metric10;
			}
		}

		public int lwgvhg
		{
			get
			{
				return this.metric6;
			}
		}

		public int lwgvhh
		{
			get
			{
				return this.metric3;
			}
		}

		public int lwgvhi
		{
			get
			{
				return this.metric4;
			}
		}

		public int lwgvhj
		{
			get
			{
				return this.metric5;
			}
		}

		public int lwgvhk
		{
			get
			{
				return this.metric11;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public int lwgvhl
		{
			get
			{
				return this.metric9;
			}
		}

		public int lwgvhm
		{
			get
			{
				return this.metric8;
			}
		}

		public int lwgvhn
		{
			get
			{
				return this.metric14;
			}
		}

		public int lwgvho
		{
			get
			{
				return this.metric15;
			}
		}

		public int lwgvhp
		{
			get
			{
				return this.metric12;
			}
		}

		public int lwgvhq
		{
			get
			{
				return this.metric13;
			}
		}

		public int lwgvhr
		{
			get
			{
				return this.metric1;
			}
		}

		public int lwgvhs
		{
			get
			{
				return this.metric7;
			}
		}

		private readonly int metric2;

		private readonly int metric10;

		private readonly int metric6;

		private readonly int metric3;

		private readonly int metric4;

		private readonly int metric5;

		private readonly int metric11;

		private readonly string name;

		private readonly int metric9;

		private readonly int metric8;

		private readonly int metric14;

		private readonly int metric15;

		private readonly int metric12;

		private readonly int metric13;

		private readonly int metric1;

		private readonly int metric7;
	}
}

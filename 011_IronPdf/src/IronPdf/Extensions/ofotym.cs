namespace IronPdf.Extensions
{
	/// <summary>
	/// Base class for a code that is drawn at an alignment position with a given size and rotation.
	/// </summary>
	internal abstract class ofotym
	{
		public ofotym(string text, ofotxn size, int rotation)
		{
			// The order of assignment does not matter here; the Value setter, not the constructor,
			// is what runs the xguiiw check.
			this.text = text;
			this.rotation = rotation;
			this.size = size;
		}

		protected abstract void xguiiw(string newValue);

		/// <summary>
		/// Calculates the x and y offset in PDF points between two alignment positions.
		/// </summary>
		/// <param name="from">The alignment position to start from</param>
		/// <param name="to">The alignment position to move to</param>
		/// <param name="size">The size of the drawn code</param>
		/// <returns>Returns the x and y offsets</returns>
		public static ofotxs jclksx(int from, int to, ofotxn size)
		{
			// Equal positions need no lookup and give a zero offset.
			if (from == to)
			{
				return default(ofotxs);
			}
			// The table is indexed by the position values themselves, not by their order in
			// CreateOffsets, so both arguments must be one of those nine values.
			ofotym.Offset offset = ofotym.Offsets[from, to];
			// Each step is a multiple of the whole width or height, divided by the same constant
			// for both axes.
			return new ofotxs(size.svioej / ofoxdg.ayct(1) * offset.X, size.svioei / ofoxdg.ayct(1) * offset.Y);
		}

		/// <summary>
		/// The alignment position of the code
		/// </summary>
		public int Alignment
		{
			get
			{
				return this.alignment;
			}
			set
			{
				this.alignment = value;
			}
		}

		/// <summary>
		/// The rotation of the code
		/// </summary>
		public int gcdidm
		{
			get
			{
				return this.rotation;
			}
			set
			{
				this.rotation = value;
			}
		}

		/// <summary>
		/// The size of the drawn code
		/// </summary>
		public ofotxn Size
		{
			get
			{
				return this.size;
			}
			set
			{
				this.size = value;
			}
		}

		/// <summary>
		/// The value to encode.
		/// </summary>
		public string Value
		{
			get
			{
				return this.text;
			}
			set
			{
				// The check runs before the new text is stored, so if xguiiw throws, the old value
				// is kept.
				this.xguiiw(value);
				this.text = value;
			}
		}

		/// <summary>
		/// The nine positions form a three by three grid. Index modulo three selects the column,
		/// which drives X, and index divided by three selects the row, which drives Y.
		/// </summary>
		private static ofotym.Offset[,] CreateOffsets()
		{
			int[] positions = new int[]
			{
				ofoxdg.ryfcoj(0),
				ofoxdg.ryfcoj(1),
				ofoxdg.ryfcoj(7),
				ofoxdg.ryfcoj(18),
				ofoxdg.ryfcoj(8),
				ofoxdg.ryfcoj(32),
				ofoxdg.ryfcoj(30),
				ofoxdg.ryfcoj(31),
				ofoxdg.ryfcoj(2)
			};
			int[][] steps = new int[][]
			{
				new int[] { ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1), ofoxdg.ryfcoj(7) },
				new int[] { -1, ofoxdg.ryfcoj(0), ofoxdg.ryfcoj(1) },
				new int[] { ofoxdg.ryfcoj(26), -1, ofoxdg.ryfcoj(0) }
			};
			// Sized by a constant rather than by the position count, because it is indexed by
			// position values.
			ofotym.Offset[,] offsets = new ofotym.Offset[ofoxdg.ryfcoj(29), ofoxdg.ryfcoj(29)];
			for (int from = 0; from < positions.Length; from++)
			{
				for (int to = 0; to < positions.Length; to++)
				{
					offsets[positions[from], positions[to]] = new ofotym.Offset(steps[from % steps.Length][to % steps.Length], steps[from / steps.Length][to / steps.Length]);
				}
			}
			return offsets;
		}

		private int alignment;

		private int rotation;

		private ofotxn size;

		private string text;

		private static readonly ofotym.Offset[,] Offsets = ofotym.CreateOffsets();

		private struct Offset
		{
			public Offset(int x, int y)
			{
				this.X = x;
				this.Y = y;
			}

			public readonly int X;

			public readonly int Y;
		}
	}
}

/*
 * Holds the pieces behind generated symbol images. fveaam turns a text, its glyph text and a row
 * and column count into an fvdzyx image, fveaan is a seven-integer record, and fveaas is the
 * abstract base that stores these inputs for drawable subclasses. The static helper bheptu
 * constructs an fveaam and calls bheptt. bheptt takes glyphs from bhepto and passes them with the
 * stored rows and columns through bheptr to bhepts, with a constant moduleSize. fveaas keeps the
 * last built image in novput, and each of its dimension, glyph and text setters clears it so a
 * subclass rebuilds on its next draw.
 */
namespace IronPdf.Extensions
{
	internal sealed partial class fveaam
	{
		/// <summary>
		/// Shared table filled once by the static constructor; its slots are indexed by values from
		/// fvedlp.igfdbs, and any slot left unassigned stays default(fveaan).
		/// </summary>
		private static fveaan[] symbolSizes;

		private int columns;

		private string glyphText;

		private int rows;

		private string text;

		/// <summary>
		/// Only stores the inputs, with no checks; all work waits until bheptt. Note the argument
		/// order is rows before columns.
		/// </summary>
		public fveaam(string text, string glyphText, int rows, int columns)
		{
			this.text = text;
			this.glyphText = glyphText;
			this.columns = columns;
			this.rows = rows;
		}

		internal char[] bheptp(int columns, int rows, string glyphText, int length, string text, int first, int second, int third)
		{
			return null;
		}

		/// <summary>
		/// Square variant: the one size is used for both rows and columns.
		/// </summary>
		public fvdzyx bheptq(char[] glyphs, int size)
		{
			return this.bhepts(glyphs, size, size, fvedlp.igfdbs(14));
		}

		public fvdzyx bheptr(char[] glyphs, int rows, int columns)
		{
			return this.bhepts(glyphs, rows, columns, fvedlp.igfdbs(14));
		}

		public fvdzyx bhepts(char[] glyphs, int rows, int columns, int moduleSize)
		{
			return null;
		}

		/// <summary>
		/// Uses the glyph array from bhepto with the rows and columns given at construction.
		/// </summary>
		public fvdzyx bheptt()
		{
			return this.bheptr(this.bhepto(), this.rows, this.columns);
		}

		/// <summary>
		/// One-shot helper used by fveaak.nhhtmm to fill its cached image; callers must pass rows
		/// before columns.
		/// </summary>
		public static fvdzyx bheptu(string text, string glyphText, int rows, int columns)
		{
			fveaam obj = new fveaam(text, glyphText, rows, columns);
			return obj.bheptt();
		}

		static fveaam()
		{
			// Forwards to fvedlp.igfdbs so the table's indexes and field values all come from the
			// same source.
			int Value(int key) => fvedlp.igfdbs(key);

			// The array length also comes from fvedlp.igfdbs, and the entries below are assigned
			// at scattered indexes, not in order.
			fveaan[] table = new fveaan[Value(94)];
			table[Value(0)] = new fveaan(Value(14), Value(14), Value(14), Value(14), Value(3), Value(3), Value(26));
			table[Value(1)] = new fveaan(Value(58), Value(58), Value(58), Value(58), Value(26), Value(26), Value(33));
			table[Value(2)] = new fveaan(Value(4), Value(83), Value(4), Value(83), Value(26), Value(26), Value(33));
			table[Value(3)] = new fveaan(Value(80), Value(80), Value(80), Value(80), Value(4), Value(4), Value(14));
			table[Value(13)] = new fveaan(Value(4), Value(36), Value(4), Value(35), Value(14), Value(14), Value(59));
			table[Value(26)] = new fveaan(Value(35), Value(35), Value(35), Value(35), Value(58), Value(58), Value(58));
			table[Value(32)] = new fveaan(Value(58), Value(90), Value(58), Value(90), Value(35), Value(35), Value(80));
			table[Value(33)] = new fveaan(Value(83), Value(83), Value(83), Value(83), Value(83), Value(83), Value(80));
			table[Value(4)] = new fveaan(Value(55), Value(55), Value(55), Value(55), Value(86), Value(86), Value(83));
			table[Value(31)] = new fveaan(Value(58), Value(96), Value(58), Value(83), Value(86), Value(86), Value(83));
			table[Value(14)] = new fveaan(Value(86), Value(86), Value(86), Value(86), Value(65), Value(65), Value(55));
			table[Value(59)] = new fveaan(Value(35), Value(96), Value(35), Value(83), Value(36), Value(36), Value(88));
			table[Value(58)] = new fveaan(Value(88), Value(88), Value(88), Value(88), Value(96), Value(96), Value(88));
			table[Value(79)] = new fveaan(Value(90), Value(90), Value(90), Value(90), Value(78), Value(78), Value(92));
			table[Value(80)] = new fveaan(Value(35), Value(103), Value(35), Value(88), Value(104), Value(104), Value(92));
			table[Value(81)] = new fveaan(Value(36), Value(36), Value(35), Value(35), Value(113), Value(113), Value(96));
			table[Value(35)] = new fveaan(Value(96), Value(96), Value(83), Value(83), Value(135), Value(135), Value(12));
			table[Value(82)] = new fveaan(Value(99), Value(99), Value(55), Value(55), Value(158), Value(158), Value(103));
			table[Value(83)] = new fveaan(Value(78), Value(78), Value(86), Value(86), Value(601), Value(601), Value(110));
			table[Value(84)] = new fveaan(Value(103), Value(103), Value(88), Value(88), Value(954), Value(954), Value(118));
			table[Value(55)] = new fveaan(Value(106), Value(106), Value(90), Value(90), Value(3088), Value(148), Value(12));
			table[Value(85)] = new fveaan(Value(43), Value(43), Value(35), Value(35), Value(3216), Value(549), Value(110));
			table[Value(86)] = new fveaan(Value(41), Value(41), Value(83), Value(83), Value(2699), Value(140), Value(96));
			table[Value(87)] = new fveaan(Value(129), Value(129), Value(55), Value(55), Value(4592), Value(158), Value(103));
			table[Value(88)] = new fveaan(Value(137), Value(137), Value(86), Value(86), Value(3078), Value(601), Value(110));
			table[Value(89)] = new fveaan(Value(39), Value(39), Value(88), Value(88), Value(4593), Value(954), Value(118));
			table[Value(90)] = new fveaan(Value(150), Value(150), Value(90), Value(90), Value(4594), Value(556), Value(110));
			table[Value(91)] = new fveaan(Value(54), Value(54), Value(55), Value(55), Value(4595), Value(969), Value(118));
			table[Value(92)] = new fveaan(Value(511), Value(511), Value(86), Value(86), Value(4596), Value(944), Value(113));
			table[Value(93)] = new fveaan(Value(601), Value(601), Value(88), Value(88), Value(4597), Value(951), Value(113));
			table[Value(65)] = new fveaan(Value(0), Value(0), Value(0), Value(0), Value(0), Value(0), Value(0));
			symbolSizes = table;
		}
	}

	/// <summary>
	/// Plain mutable struct of seven integers; reading an entry from symbolSizes into a local gives
	/// an independent copy, so changing the copy leaves the table unchanged.
	/// </summary>
	internal struct fveaan
	{
		public int cqpkbz;

		public int cqpkca;

		public int cqpkcb;

		public int cqpkcc;

		public int cqpkcd;

		public int cqpkce;

		public int cqpkcf;

		public fveaan(int first, int second, int third, int fourth, int fifth, int sixth, int seventh)
		{
			cqpkbz = first;
			cqpkca = second;
			cqpkcb = third;
			cqpkcc = fourth;
			cqpkcd = fifth;
			cqpkce = sixth;
			cqpkcf = seventh;
		}
	}

	internal abstract class fveaas : fveaaj
	{
		private int columns;

		private string glyphText;

		private fvdzyx cachedImage;

		private int rows;

		protected internal abstract void nhhtmm(fvdzyr g, fvdzyd pen, fvdzzf offset);

		/// <summary>
		/// The alignment handed to fveaae is fixed to the fvedlp.igfdbs(0) value cast to fveaap.
		/// </summary>
		public fveaas(string text, string glyphText, int x, int y, fvdzzi size) : 
			base(text, size, (fveaap)fvedlp.igfdbs(0))
		{
			this.glyphText = glyphText;
			// Without glyph text, one repeated character is used for each character of novpux as
			// read at this point.
			if (string.IsNullOrEmpty(this.glyphText))
			{
				this.glyphText = new string((char)fvedlp.igfdbs(144), this.novpux.Length);
			}
			// The larger dimension always becomes the column count and the smaller the row count;
			// for example, x 10 and y 24 give 24 columns and 10 rows.
			if (y < x)
			{
				this.columns = x;
				this.rows = y;
			}
			else
			{
				this.columns = y;
				this.rows = x;
			}
			// Assigning through the novpux setter also clears any cached image.
			this.novpux = text;
		}

		protected override void nthjej(string newValue)
		{
		}

		/// <summary>
		/// The setter clears nothing, so a subclass can store a freshly built image here without it
		/// being discarded.
		/// </summary>
		internal fvdzyx novput
		{
			get
			{
				return this.cachedImage;
			}
			set
			{
				this.cachedImage = value;
			}
		}

		public int novpuu
		{
			get
			{
				return this.columns;
			}
			set
			{
				this.columns = value;
				this.cachedImage = null;
			}
		}

		public string novpuv
		{
			get
			{
				return this.glyphText;
			}
			set
			{
				this.glyphText = value;
				this.cachedImage = null;
			}
		}

		public int novpuw
		{
			get
			{
				return this.rows;
			}
			set
			{
				this.rows = value;
				this.cachedImage = null;
			}
		}

		/// <summary>
		/// Forwards to the base sfwhdg text, and clears the cached image on every set.
		/// </summary>
		public string novpux
		{
			get
			{
				return base.sfwhdg;
			}
			set
			{
				base.sfwhdg = value;
				this.cachedImage = null;
			}
		}
	}
}

/*
 * Holds one record read in a fixed order from a wxezmq: a word, a four-byte color, then another
 * word. The constructor sets the inherited skqslt field to a fixed value. Until kfpxwo runs, the
 * color is wxeyxr.jevqgh and both words are zero.
 */
namespace IronPdf.Extensions
{
	sealed class wxezmr : wxezmu
	{
		
		public wxezmr()
		{
			this.skqslt = wxfbbf.ohecwr(6);
		}

		
		/// <summary>
		/// Read order matters: cenvbu takes the first two bytes, cenvbs the next four and cenvbt
		/// the last two.
		/// </summary>
		public void kfpxwo(wxezmq reader)
		{
			this.cenvbu = reader.sqdgtk();
			this.cenvbs = reader.sqdgth();
			this.cenvbt = reader.sqdgtk();
		}

		public wxeyxr cenvbs
		{
			get
			{
				return this.colorValue;
			}
			private set
			{
				this.colorValue = value;
			}
		}

		public int cenvbt
		{
			get
			{
				return this.secondWord;
			}
			private set
			{
				this.secondWord = value;
			}
		}

		public int cenvbu
		{
			get
			{
				return this.firstWord;
			}
			private set
			{
				this.firstWord = value;
			}
		}

		/// <summary>
		/// These constants form two groups of small integers, and values repeat across the groups.
		/// </summary>
		public const int qboasw = 5;

		public const int qboasx = 2;

		public const int qboasy = 1;

		public const int qboasz = 3;

		public const int qboata = 0;

		public const int qboatb = 3;

		public const int qboatc = 4;

		public const int qboatd = 5;

		public const int qboate = 2;

		public const int qboatf = 0;

		public const int qboatg = 1;

		private int secondWord;

		private int firstWord;

		private wxeyxr colorValue = wxeyxr.jevqgh;
	}
}

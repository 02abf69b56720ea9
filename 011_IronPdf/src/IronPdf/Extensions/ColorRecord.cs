/*
 * Holds one record read from a ByteStreamReader: a kind code, a color and a trailing value. Read
 * fills them, and the public getters expose them with private setters.
 */
namespace IronPdf.Extensions
{
	internal sealed class ColorRecord : oqlgfp
	{
		public const int TypeFive = 5;

		public const int TypeTwo = 2;

		public const int TypeOne = 1;

		public const int TypeThree = 3;

		public const int TypeZero = 0;

		public const int ModeThree = 3;

		public const int ModeFour = 4;

		public const int ModeFive = 5;

		public const int ModeTwo = 2;

		public const int ModeZero = 0;

		public const int ModeOne = 1;

		/// <summary>
		/// Color keeps oqlfqm.ooguml until Read replaces it.
		/// </summary>
		private oqlfqm color = oqlfqm.ooguml;

		private int value;

		private int kind;

		public ColorRecord()
		{
			gunqdr = oqlkwl.mkhgyn(2);
		}

		public void Read(ByteStreamReader reader)
		{
			// The order matters: kind, then the four bytes of the color, then the value. Swapping
			// these calls would misalign every field after it.
			Kind = reader.alhksj();
			Color = reader.ReadColor();
			Value = reader.alhksj();
		}

		public oqlfqm Color
		{
			get
			{
				return color;
			}
			private set
			{
				color = value;
			}
		}

		public int Value
		{
			get
			{
				return value;
			}
			private set
			{
				this.value = value;
			}
		}

		public int Kind
		{
			get
			{
				return kind;
			}
			private set
			{
				kind = value;
			}
		}
	}
}

/*
 * Plain data holder: a fixed-size int array created once by the constructor, plus twelve
 * independent int properties. Each property reads and writes its own field, with no checks and no
 * links between them.
 */
namespace IronPdf.Extensions
{
	internal sealed class vswqgm
	{
		internal vswqgm()
		{
			this.entries = new int[vswqqf.ymnhmm(4)];
		}

		/// <summary>
		/// There is no setter and the field is readonly, so callers always get the same array
		/// instance but may change its elements in place.
		/// </summary>
		internal int[] kqbrtu
		{
			get
			{
				return this.entries;
			}
		}

		/// <summary>
		/// value1 through value12 start at zero and change only through their matching properties,
		/// kqbrtv through kqbrug.
		/// </summary>
		internal int kqbrtv
		{
			get
			{
				return this.value1;
			}
			set
			{
				this.value1 = value;
			}
		}

		internal int kqbrtw
		{
			get
			{
				return this.value2;
			}
			set
			{
				this.value2 = value;
			}
		}

		internal int kqbrtx
		{
			get
			{
				return this.value3;
			}
			set
			{
				this.value3 = value;
			}
		}

		internal int kqbrty
		{
			get
			{
				return this.value4;
			}
			set
			{
				this.value4 = value;
			}
		}

		internal int kqbrtz
		{
			get
			{
				return this.value5;
			}
			set
			{
				this.value5 = value;
			}
		}

		internal int kqbrua
		{
			get
			{
				return this.value6;
			}
			set
			{
				this.value6 = value;
			}
		}

		internal int kqbrub
		{
			get
			{
				return this.value7;
			}
			set
			{
				this.value7 = value;
			}
		}

		internal int kqbruc
		{
			get
			{
				return this.value8;
			}
			set
			{
				this.value8 = value;
			}
		}

		internal int kqbrud
		{
			get
			{
				return this.value9;
			}
			set
			{
				this.value9 = value;
			}
		}

		internal int kqbrue
		{
			get
			{
				return this.value10;
			}
			set
			{
				this.value10 = value;
			}
		}

		internal int kqbruf
		{
			get
			{
				return this.value11;
			}
			set
			{
				this.value11 = value;
			}
		}

		internal int kqbrug
		{
			get
			{
				return this.value12;
			}
			set
			{
				this.value12 = value;
			}
		}

		private readonly int[] entries;

		private int value1;

		private int value2;

		private int value3;

		private int value4;

		private int value5;

		private int value6;

		private int value7;

		private int value8;

		private int value9;

		private int value10;

		private int value11;

		private int value12;
	}
}

/*
 * Base for the decode tables that vswqgk fills and reads: limits and bases get a fixed size here,
 * while each subclass chooses the size of the symbols array.
 */
namespace IronPdf.Extensions
{
	internal class vswqgp
	{
		internal vswqgp() : this(new int[vswqqf.ymnhmm(6)])
		{
		}

		/// <summary>
		/// The array is kept by reference; mmjvnj fills it and sets symbolCount, and mmjvni treats
		/// slots at or past symbolCount as out of range.
		/// </summary>
		protected vswqgp(int[] symbolTable)
		{
			this.limits = new int[vswqqf.ymnhmm(37)];
			this.bases = new int[vswqqf.ymnhmm(37)];
			this.symbols = symbolTable;
		}

		internal int[] yjxvhl
		{
			get
			{
				return this.limits;
			}
		}

		internal int[] yjxvhm
		{
			get
			{
				return this.symbols;
			}
		}

		internal int[] yjxvhn
		{
			get
			{
				return this.bases;
			}
		}

		internal int yjxvho
		{
			get
			{
				return this.symbolCount;
			}
			set
			{
				this.symbolCount = value;
			}
		}

		private readonly int[] limits;

		private readonly int[] symbols;

		private readonly int[] bases;

		private int symbolCount;
	}
}

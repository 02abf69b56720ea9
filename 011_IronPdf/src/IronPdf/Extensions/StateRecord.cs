/*
 * Holds a group of public, mutable fields (integers, shorts, floats, doubles, a flag, a string,
 * arrays and values of several other types) with no constructor, methods or initializers. Every
 * field therefore starts at its default: zero, false, or null for the arrays and the string.
 */
namespace IronPdf.Extensions
{
	internal sealed class StateRecord
	{
		public int[] IntTable;

		public int IntA;

		public int IntB;

		public int IntC;

		public int IntD;

		public int IntE;

		public int IntF;

		public xmuuqo ModeA;

		public short ShortA;

		public xmuurc ModeB;

		public xmuuql ModeC;

		public xmuuqy ModeD;

		public xmuurd ModeE;

		public xmuuqp ModeF;

		public xmuuqx ModeG;

		public short ShortB;

		public int Index;

		public ushort UShortA;

		public ushort UShortB;

		public double DoubleA;

		public double DoubleB;

		public float FloatA;

		public float FloatB;

		public xmuurb ModeH;

		public xmuuqz ModeI;

		public float FloatC;

		public float FloatD;

		public short[] ShortTableA;

		/// <summary>
		/// Jagged array: allocating the outer array leaves each inner array null until it is
		/// assigned separately.
		/// </summary>
		public short[][] ShortTablesA;

		public short[] ShortTableB;

		public short ShortC;

		public xmuuqm[] Items;

		public int IntG;

		public int IntH;

		public ulong[] ULongTableA;

		public ulong[] ULongTableB;

		public bool Flag;

		public int IntI;

		public long[] LongTable;

		public short[] ShortTableC;

		public xmuurf ModeJ;

		public float[] FloatTable;

		public short[][] ShortTablesB;

		public int IntJ;

		public string Text;

		public int IntK;

		public xmuurz[] Entries;
	}
}

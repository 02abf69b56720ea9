/*
 * A mutable holder of fields with no logic of its own; any code that holds the instance reads and
 * writes them directly.
 */
using IronPdf;

namespace IronPdf.Extensions
{
	internal sealed class StateRecord
	{
		/// <summary>
		/// Fixed at two elements, so any index other than 0 or 1 throws IndexOutOfRangeException.
		/// </summary>
		public int[] Values = new int[2];

		public int Value1;

		public int Value2;

		public int Value3;

		public int Value4;

		public int Value5;

		public int Value6;

		public jbywmf Mode;

		public short ShortValue1;

		public jbywmt Setting1;

		public jbywmc Setting2;

		public jbywmp Setting3;

		public jbywmu Setting4;

		public jbywmg Setting5;

		public jbywmo Setting6;

		public short ShortValue2;

		public int Value7;

		public ushort UShortValue1;

		public ushort UShortValue2;

		public double DoubleValue1;

		public double DoubleValue2;

		public float FloatValue1;

		public float FloatValue2;

		public jbywms Setting7;

		public jbywmq Setting8;

		public float FloatValue3;

		public float FloatValue4;

		public short[] ShortTable1 = new short[5];

		/// <summary>
		/// Six rows are allocated, but each row stays null until assigned, so ShortTables1[0][0]
		/// throws NullReferenceException until then; ShortTables2 behaves the same.
		/// </summary>
		public short[][] ShortTables1 = new short[6][];

		public short[] ShortTable2 = new short[5];

		public short ShortValue3;

		/// <summary>
		/// Items, both ulong tables, LongTable, FloatTable and Entries have no initializer and
		/// start as null.
		/// </summary>
		public jbywmd[] Items;

		public int Value8;

		public int Value9;

		public ulong[] ULongTable1;

		public ulong[] ULongTable2;

		public bool Flag;

		public int Value10;

		public long[] LongTable;

		public short[] ShortTable3 = new short[5];

		public jbywmw Setting9;

		public float[] FloatTable;

		public short[][] ShortTables2 = new short[6][];

		public int Value11;

		public string Text;

		public int Value12;

		public jbywnq[] Entries;
	}
}

/*
 * Holds mutable public fields: numbers, a flag, a string, arrays and values of several other
 * types. It has no constructor, initializers or methods, so each field keeps its default (zero,
 * false or null) until outside code assigns it.
 */
namespace IronPdf.Extensions
{
	internal sealed class DecoderState
	{
		/// <summary>
		/// Array fields here are null until assigned, and nothing in this class fixes their
		/// lengths.
		/// </summary>
		public int[] IntPair;

		public int IntValue1;

		public int IntValue2;

		public int IntValue3;

		public int IntValue4;

		public int IntValue5;

		public int IntValue6;

		public wxewbl Mode;

		public short ShortValue1;

		public wxewbz Option1;

		public wxewbi Option2;

		public wxewbv Option3;

		public wxewca Option4;

		public wxewbm Option5;

		public wxewbu Option6;

		public short ShortValue2;

		public int IntValue7;

		public ushort UShortValue1;

		public ushort UShortValue2;

		public double DoubleValue1;

		public double DoubleValue2;

		public float FloatValue1;

		public float FloatValue2;

		public wxewby Option7;

		public wxewbw Option8;

		public float FloatValue3;

		public float FloatValue4;

		public short[] ShortTable1;

		/// <summary>
		/// Jagged array: each inner array is separate and stays null until set on its own.
		/// </summary>
		public short[][] ShortTables1;

		public short[] ShortTable2;

		public short ShortValue3;

		public wxewbj[] Entries;

		public int IntValue8;

		public int IntValue9;

		public ulong[] ULongTable1;

		public ulong[] ULongTable2;

		public bool Flag;

		public int IntValue10;

		public long[] LongTable;

		public short[] ShortTable3;

		public wxewcc Option9;

		public float[] FloatTable;

		public short[][] ShortTables2;

		public int IntValue11;

		public string Text;

		public int IntValue12;

		public wxewcw[] Items;
	}
}

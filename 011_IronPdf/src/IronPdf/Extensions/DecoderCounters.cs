/*
 * Holds decoder state as public mutable fields: twelve numeric counters, all zero on construction,
 * plus one word array.
 */
namespace IronPdf.Extensions {
	internal sealed class DecoderCounters {
		public int Value0;
		public int Value1;
		public int Value2;
		public int Value3;
		public int Value4;
		public int Value5;
		public int Value6;
		public int Value7;
		public int Value8;
		public int Value9;
		public uint UnsignedValue;
		public int TrailingValue;
		/// <summary>
		/// The length is read from ConstantTable when the object is built; the reference is
		/// readonly, but its elements stay writable.
		/// </summary>
		public readonly uint[] Words = new uint[ConstantTable.GetValue(4)];
	}
}

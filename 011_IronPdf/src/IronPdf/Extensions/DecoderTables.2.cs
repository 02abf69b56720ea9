/*
 * Holds two counters and five arrays sized from ConstantTable. FirstTable and SecondTable share
 * one entry, and ByteTable and ShortTable share another. The array references are readonly, but
 * their elements are written freely.
 */
namespace IronPdf.Extensions {
	internal sealed class DecoderTables {
		public uint FirstCounter;
		public uint SecondCounter;
		public readonly uint[] FirstTable = new uint[ConstantTable.GetValue(37)];
		public readonly uint[] SecondTable = new uint[ConstantTable.GetValue(37)];
		public readonly byte[] ByteTable = new byte[ConstantTable.GetValue(52)];
		public readonly ushort[] ShortTable = new ushort[ConstantTable.GetValue(52)];
		public readonly ushort[] LargeTable = new ushort[ConstantTable.GetValue(2409)];
	}
}

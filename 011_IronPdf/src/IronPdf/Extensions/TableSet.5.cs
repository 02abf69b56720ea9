/*
 * Holds an owner reference, three int arrays and one byte array, all allocated at construction.
 */
namespace IronPdf.Extensions
{
	internal class TableSet
	{
		public TableSet()
		{
		}

		public ggacid Owner;

		/// <summary>
		/// Each array's length is whatever ggakdd.aibjvo returns for its argument.
		/// </summary>
		public int[] FirstTable = new int[ggakdd.aibjvo(67)];

		public int[] SecondTable = new int[ggakdd.aibjvo(80)];

		public int[] ThirdTable = new int[ggakdd.aibjvo(16)];

		public byte[] ByteTable = new byte[ggakdd.aibjvo(16)];
	}
}

/*
 * Bundles a ywneob reference with three int arrays and one byte array, created per instance.
 */
namespace IronPdf.Extensions
{
	internal sealed class DecodeTables

	{

		public ywneob Source;

		/// <summary>
		/// Each array's length comes from ywnjqh.llstbb when the object is constructed.
		/// </summary>
		public int[] PrimaryTable = new int[ywnjqh.llstbb(77)];

		public int[] SecondaryTable = new int[ywnjqh.llstbb(76)];

		public int[] LengthTable = new int[ywnjqh.llstbb(19)];

		public byte[] LengthBits = new byte[ywnjqh.llstbb(19)];
	}

}

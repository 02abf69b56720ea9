/*
 * yunutq places the ywnejk and ywnekw entries into a fresh array, wrapped as a ywnelw.
 */
namespace IronPdf.Extensions
{
	internal sealed class PairArray : ywneje
	{
		private readonly ywnejk firstEntry;

		private readonly ywnekw secondEntry;

		public override ywnejj yunutq()
		{
			ywneje[] array = new ywneje[ywnjqh.llstbb(6)];
			array[ywnjqh.llstbb(0)] = firstEntry;
			array[ywnjqh.llstbb(1)] = secondEntry;
			return new ywnelw(array);
		}
	}
}

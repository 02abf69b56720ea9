/*
 * yunutq packs the int index and three ywnekt values into a new ywnelw.
 */
namespace IronPdf.Extensions
{
	internal sealed class IndexedNumberArray : ywneje
	{
		private readonly int index;

		private readonly ywnekt firstValue;

		private readonly ywnekt secondValue;

		private readonly ywnekt thirdValue;

		public override ywnejj yunutq()
		{
			ywneje[] array = new ywneje[ywnjqh.llstbb(2)];
			// Only the int index needs wrapping; the other slots hold the stored ywnekt objects
			// directly.
			array[ywnjqh.llstbb(0)] = new ywnekt(index);
			array[ywnjqh.llstbb(1)] = firstValue;
			array[ywnjqh.llstbb(6)] = secondValue;
			array[ywnjqh.llstbb(7)] = thirdValue;
			return new ywnelw(array);
		}
	}
}

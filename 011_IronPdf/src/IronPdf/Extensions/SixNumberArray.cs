/*
 * yunutq copies the six stored ywnekt values into a fresh array and wraps it as a ywnelw.
 */
namespace IronPdf.Extensions
{
	internal sealed class SixNumberArray : ywneje
	{
		internal readonly ywnekt ThirdValue;

		internal readonly ywnekt FourthValue;

		internal readonly ywnekt FirstValue;

		internal readonly ywnekt SecondValue;

		internal readonly ywnekt FifthValue;

		internal readonly ywnekt SixthValue;

		public override ywnejj yunutq()
		{
			// The array size and each slot position come from ywnjqh.llstbb, not from the literal
			// arguments themselves.
			ywneje[] array = new ywneje[ywnjqh.llstbb(5)];
			array[ywnjqh.llstbb(0)] = FirstValue;
			array[ywnjqh.llstbb(1)] = SecondValue;
			array[ywnjqh.llstbb(6)] = ThirdValue;
			array[ywnjqh.llstbb(7)] = FourthValue;
			array[ywnjqh.llstbb(2)] = FifthValue;
			array[ywnjqh.llstbb(29)] = SixthValue;
			return new ywnelw(array);
		}
	}
}

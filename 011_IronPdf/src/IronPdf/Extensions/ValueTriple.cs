/*
 * Immutable group of three values of any types, set once by the constructor.
 */
namespace IronPdf.Extensions
{
	struct ValueTriple<T1, T2, T3>
	{
		public readonly T1 Item1;
		public readonly T2 Item2;
		public readonly T3 Item3;
		public ValueTriple(T1 item1, T2 item2, T3 item3)
		{
			Item1 = item1;
			Item2 = item2;
			Item3 = item3;
		}
	}
}

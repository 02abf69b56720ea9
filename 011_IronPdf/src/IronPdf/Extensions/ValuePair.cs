/*
 * Immutable pair of two values of any types, set once by the constructor.
 */
namespace IronPdf.Extensions
{
	struct ValuePair<T1, T2>
	{
		public readonly T1 Item1;
		public readonly T2 Item2;
		public ValuePair(T1 item1, T2 item2)
		{
			Item1 = item1;
			Item2 = item2;
		}
	}
}

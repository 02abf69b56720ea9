/*
 * Holds a single-comparison range test plus paired numerator and denominator constants and a
 * shared 32-byte table, all static.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class RangeHelper
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsInRange(int value)
		{
			// Casting the difference to uint makes values below the lower bound wrap to large
			// numbers, so one unsigned comparison checks both bounds.
			return ((uint)(value - lmbyhb.ykscjw(102)) > (uint)lmbyhb.ykscjw(29) ? 1 : 0) == lmbyhb.ykscjw(0);
		}

		/// <summary>
		/// The A pairs give ratios 1.5, 1.25, 1.25, 1.25.
		/// </summary>
		public const int FirstNumeratorA = 3;

		public const int FirstDenominatorA = 2;

		public const int SecondNumeratorA = 5;

		public const int SecondDenominatorA = 4;

		public const int ThirdNumeratorA = 10;

		public const int ThirdDenominatorA = 8;

		public const int FourthNumeratorA = 20;

		public const int FourthDenominatorA = 16;

		public const int FirstNumeratorB = 3;

		public const int FirstDenominatorB = 2;

		public const int SecondNumeratorB = 5;

		public const int SecondDenominatorB = 4;

		public const int ThirdNumeratorB = 10;

		public const int ThirdDenominatorB = 8;

		/// <summary>
		/// The B pairs differ only here: 19/16 gives 1.1875 rather than 1.25.
		/// </summary>
		public const int FourthNumeratorB = 19;

		public const int FourthDenominatorB = 16;

		/// <summary>
		/// The table starts as 32 zero bytes.
		/// </summary>
		public static readonly byte[] Table = new byte[32];
	}
}

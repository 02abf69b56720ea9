/*
 * Holds a private, aggressively inlined helper that adds two bytes and shifts the sum right by
 * two.
 */
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	static class PixelByteHelper
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private static int ShiftedSum(byte left, byte above) => (left + above) >> 2;
	}
}

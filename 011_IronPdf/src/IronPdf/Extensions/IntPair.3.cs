/*
 * Holds two integers as a mutable value type; Set overwrites both fields in place.
 */
using IronPdf.Extensions;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions;

internal struct IntPair
{
	internal int First;

	internal int Second;

	public IntPair(int first, int second)
	{
		First = first;
		Second = second;
	}

	public void Set(int first, int second)
	{
		First = first;
		Second = second;
	}
}

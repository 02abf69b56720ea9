/*
 * Wraps an int as a set of bit flags that can be merged with OR, intersected with AND, and
 * compared against the shared All value.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal class FlagSet
	{
		private int bits;

		internal FlagSet(int value)
		{
			bits = value;
		}

		internal FlagSet() : this(nexayw.uugero(0))
		{
		}

		internal void Add(FlagSet other)
		{
			bits |= other.Value.katnef;
		}

		internal bool IsAll
		{
			get
			{
				return bits == All.bits;
			}
		}

		internal FlagSet Intersect(FlagSet other)
		{
			FlagSet result = new FlagSet();
			result.Add(new FlagSet(bits & other.Value.katnef));
			return result;
		}

		internal bool HasAnyWith(FlagSet other)
		{
			// Because ^ binds tighter than |, this is bits | (other ^ bits), which equals bits |
			// other: with bits 0101 and other 0011, other ^ bits is 0110 and the result 0111.
			return (uint)(bits | other.Value.katnef ^ bits) > (uint)nexayw.uugero(0);
		}

		public newzbj Value
		{
			get
			{
				return new newzbj(bits);
			}
		}

		internal static readonly FlagSet All = new FlagSet(nexayw.uugero(597));
	}
}

namespace IronPdf.Extensions
{
	/// <summary>
	/// A set of bit flags.
	/// </summary>
	internal sealed class esyqrk
	{
		private int flags;

		internal esyqrk(int initialFlags)
		{
			flags = initialFlags;
		}

		internal esyqrk() : this(esyylg.vnctql(0))
		{
		}

		/// <summary>
		/// Adds the flags of the given set to this set.
		/// </summary>
		internal void ecsivd(esyqrk other)
		{
			// Bits can only be added here and never cleared.
			flags |= other.cmslbm.tvkvkl;
		}

		/// <summary>
		/// Determines if this set equals the full set of flags.
		/// </summary>
		internal bool cmslbl
		{
			get
			{
				// True only when every bit in this set exactly matches yjkhev; a superset or
				// subset is false.
				return flags == yjkhev.flags;
			}
		}

		/// <summary>
		/// Returns a new set holding the flags common to this set and the given set.
		/// </summary>
		internal esyqrk ecsive(esyqrk other)
		{
			esyqrk result = new esyqrk();
			// Starting from an empty set and adding the intersection yields a new set without
			// changing either operand.
			result.ecsivd(new esyqrk(flags & other.cmslbm.tvkvkl));
			return result;
		}

		internal bool ecsivf(esyqrk other)
		{
			// The expression equals flags AND the other's bits; for example 0101 & 0011
			// gives 0001.
			return (uint)(flags & other.cmslbm.tvkvkl) > (uint)esyylg.vnctql(0);
		}

		public esysjc cmslbm
		{
			get
			{
				return new esysjc(flags);
			}
		}

		internal static readonly esyqrk yjkhev = new esyqrk(esyylg.vnctql(3256));
	}
}

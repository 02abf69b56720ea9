namespace IronPdf.Extensions
{
	/// <summary>
	/// Bit flags for a form field. Empty holds no bits set.
	/// </summary>
	internal class FieldFlags
	{
		private int flags;

		internal static readonly FieldFlags Empty = new FieldFlags(0);


		/// Creates a new flags object using the bit-wise flags supplied.
		internal FieldFlags(int initialFlags)
		{
			flags = initialFlags;
		}


		/// Creates a new flags object with all flags initialized to false.
		internal FieldFlags() : this(0)
		{
		}


		/// Registers another form flag.
		internal void Add(FieldFlags other)
		{
			// Bitwise OR: adding 0b0101 to 0b0011 gives 0b0111.
			flags |= other.RawFlags.vcegyt;
		}


		internal bool IsEmpty
		{
			get
			{
				// True only when no bit is set.
				return flags == Empty.flags;
			}
		}

		
		/// Returns a new flags object with the flags enabled in this object AND the other one.
		internal FieldFlags Intersect(FieldFlags other)
		{
			// Bitwise AND: 0b0110 with 0b0011 gives 0b0010.
			FieldFlags result = new FieldFlags();
			result.Add(new FieldFlags(flags & other.RawFlags.vcegyt));
			return result;
		}


		internal bool Contains(FieldFlags other)
		{
			return (flags & other.RawFlags.vcegyt) != 0;
		}

		/// Return a view into the raw internal flags bit state
		public jycyrv RawFlags
		{
			get
			{
				return new jycyrv(flags);
			}
		}
	}
}

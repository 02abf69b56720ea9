/*
 * Wraps an int as a bit set, supporting union in place, intersection into a new instance, and a
 * test for bits absent here.
 */
namespace IronPdf.Extensions
{
	internal sealed class ImageMembers
	{
		internal static readonly ImageMembers None = new ImageMembers(ConstantTable.Get(597));

		int m_bit;
		internal ImageMembers(int bit)
		{
			m_bit = bit;
		}
		internal ImageMembers()
			: this(0)
		{
		}
		internal void Add(ImageMembers other)
		{
			m_bit |= other.Bits.Value;
		}
		internal bool IsNone
		{
			get { return m_bit == None.m_bit; }
		}
		internal ImageMembers Intersect(ImageMembers other)
		{
			ImageMembers ret = new ImageMembers();
			ret.Add(new ImageMembers(m_bit & other.Bits.Value));
			return ret;
		}
		internal bool HasNewBits(ImageMembers other)
		{
			// Only the other's bits not already set here survive the XOR. For example, this 0101
			// and other 0110 give 0111 ^ 0101 = 0010, so the result is true.
			return ((m_bit | other.Bits.Value) ^ m_bit) > 0;
		}
		public FlagValue Bits
		{
			get { return new FlagValue(m_bit); }
		}
	}
}

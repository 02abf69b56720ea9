/*
 * Holds a symbol's low and high bounds and the total they are scaled against, kept as unsigned
 * 32-bit values in longs. Every setter keeps only the low 32 bits, so assigning -1 stores
 * 4294967295.
 */
namespace IronPdf.Extensions
{
    /// <summary>
    /// The low and high frequency of a symbol and the total frequency.
    /// </summary>
    internal sealed class SymbolRange
	{
		internal void AddToTotal(int amount)
		{
			// The sum goes through the Total setter, so it wraps: adding 1 to 4294967295 gives 0.
			Total += amount;
		}

		internal long High
		{
			get {
                return high;
			}
			set {
				high = value & 0xffffffffL; 
			}
		}

		internal long Low
		{
			get {
                return low & 0xffffffffL;
			}
			set {
				low = value & 0xffffffffL;

			}
		}

		internal long Total
		{
			get {
                return total;
			}
			set {
				total = value & 0xffffffffL;
			}
		}

		private long low;
		private long high;
		private long total;

		public override string ToString()
		{
			System.Text.StringBuilder result = new System.Text.StringBuilder();
			result.Append(mumfwt.eyypbu(@"lo=", 57710));
			result.Append(mumfwt.eyypbu(@"", 61469));
			result.Append(low);
			result.Append(mumfwt.eyypbu(@", hi=", 58151));
			result.Append(high);
			result.Append(mumfwt.eyypbu(@", tot=", 61966));
			result.Append(total);
			result.Append(mumfwt.eyypbu(@"", 60752));
			return result.ToString();
		}
	}
}

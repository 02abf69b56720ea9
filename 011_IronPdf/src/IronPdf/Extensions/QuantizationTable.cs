/*
 * Holds a fixed-size short array, whose contents stay writable though the reference is readonly,
 * and an IsLoaded flag that callers set.
 */
namespace IronPdf.Extensions
{
	internal sealed class QuantizationTable
	{
		private bool isLoaded;

		internal readonly short[] Values = new short[wxfbbf.ohecwr(60)];

		public bool IsLoaded
		{
			get
			{
				return isLoaded;
			}
			set
			{
				isLoaded = value;
			}
		}

		internal QuantizationTable()
		{
		}
	}
}

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds a fixed-size short array of quantization values, plus a SentTable flag that callers
	/// set.
	/// </summary>
	internal sealed class JpegQuantTable
	{
		internal JpegQuantTable()
		{
			this.values = new short[fvedlp.igfdbs(43)];
		}

		public bool SentTable
		{
			get
			{
				return this.sentTable;
			}
			set
			{
				this.sentTable = value;
			}
		}

		private bool sentTable;

		/// <summary>
		/// Readonly fixes only the array reference; callers can still change the elements.
		/// </summary>
		internal readonly short[] values;
	}
}

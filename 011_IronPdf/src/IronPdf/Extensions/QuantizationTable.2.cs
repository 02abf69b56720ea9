/*
 * Holds a fixed-size short array, whose entries stay writable, and a settable Sent flag.
 */
namespace IronPdf.Extensions
{
	internal sealed class QuantizationTable
	{
		internal readonly short[] Values = new short[mumfwq.eyypbk(60)];

		private bool sent;

		internal QuantizationTable()
		{
		}

		public bool Sent
		{
			get
			{
				return this.sent;
			}
			set
			{
				this.sent = value;
			}
		}
	}
}

/*
 * Holds a fixed 64-entry table of shorts, all zero at first, and a Sent flag that starts false.
 */
namespace IronPdf.Extensions
{
	internal sealed class QuantTable
	{
		internal QuantTable()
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

		private bool sent;

		internal readonly short[] values = new short[64];
	}
}

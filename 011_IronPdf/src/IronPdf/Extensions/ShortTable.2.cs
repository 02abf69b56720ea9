/*
 * Pairs a fixed-length short array with a settable enabled flag.
 */
namespace IronPdf.Extensions
{
	internal sealed class ShortTable
	{	private bool isEnabled;

		/// <summary>
		/// Readonly fixes only the reference; elements remain writable.
		/// </summary>
		internal readonly short[] Values = new short[ywnjqh.llstbb(60)];

		internal ShortTable()
		{
		}

		public bool IsEnabled
		{
			
			get
			{
				return isEnabled;
			}
			
			set
			{	isEnabled = value;
			}
		}
	}
}

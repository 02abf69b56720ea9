/*
 * Holds a fixed-length array of shorts allocated at construction, plus a separately set IsSet
 * flag.
 */
namespace IronPdf.Extensions
{
	internal class CoefficientTable
	{
		private bool isSet;

		internal readonly short[] Values = new short[dttmln.egwpxv(39)];

		internal CoefficientTable()
		{
		}

		public bool IsSet
		{
			get
			{
				return isSet;
			}
			set
			{
				isSet = value;
			}
		}
	}
}

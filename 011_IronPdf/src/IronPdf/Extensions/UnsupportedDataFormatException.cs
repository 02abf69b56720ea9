/*
 * Declares a DataFormatException subclass, so handlers for DataFormatException or IOException also
 * catch it.
 */
namespace IronPdf.Extensions
{
	internal class UnsupportedDataFormatException : DataFormatException
	{
		public UnsupportedDataFormatException(string message) : base(message)
		{
		}
	}
}

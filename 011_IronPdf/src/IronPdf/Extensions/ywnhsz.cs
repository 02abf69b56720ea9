/*
 * Keeps written data in a MemoryStream. WriteTo copies its whole contents, whatever the stream's
 * current position.
 */
namespace IronPdf.Extensions
{
	using System.IO;
	internal sealed class ywnhsz : ywnhsu
	{
		private readonly MemoryStream memoryStream = new MemoryStream();

		public Stream wvjqdq()
		{
			return memoryStream;
		}

		public void wvjqdr(Stream target)
		{
			memoryStream.WriteTo(target);
		}
	}
}

/*
 * Holds a JPEG byte buffer and its length, both fixed at construction and later read by
 * ImportedJpegImage into JpegImageData.
 */
namespace IronPdf.Extensions
{
	internal class DctPrivateData : ImagePrivateData
	{
		private readonly byte[] data;
		public DctPrivateData(byte[] data, int length)
		{
			this.data = data;
			this.length = length;
		}
		public byte[] Data
		{
			get
			{
				return data;
			}
		}
		private readonly int length;
		public int Length
		{
			get
			{
				return length;
			}
		}
	}
}

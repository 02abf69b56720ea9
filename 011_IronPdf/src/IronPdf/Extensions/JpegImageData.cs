/*
 * Carries JPEG bytes and their length; the setters are internal, so only this assembly fills them,
 * as ImportedJpegImage.PrepareImageData does.
 */
namespace IronPdf.Extensions
{
	internal class JpegImageData : ImageData
	{
		private byte[] data;
		public byte[] Data
		{
			get
			{
				return data;
			}
			internal set
			{
				data = value;
			}
		}
		private int length;
		public int Length
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}
		public JpegImageData()
		{
		}
	}
}

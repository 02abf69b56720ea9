/*
 * Stores one JPEG marker: its marker byte, its original length, and a payload buffer whose size is
 * set separately. Callers fill that buffer through Data.
 */
namespace IronPdf.Extensions
{
	internal sealed class JpegMarker
	{
		private byte marker;

		private int originalLength;

		private byte[] data;

		public byte Marker => marker;

		public int OriginalLength => originalLength;

		public byte[] Data => data;

		internal JpegMarker(byte marker, int originalLength, int length)
		{
			this.marker = marker;
			this.originalLength = originalLength;
			data = new byte[length];
		}
	}
}

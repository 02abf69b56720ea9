/*
 * Stores a marker byte, a recorded original length and a zero-filled buffer sized separately by
 * dataLength. Because of this, Data.Length need not equal OriginalLength.
 */
namespace IronPdf.Extensions
{
	internal sealed class JpegMarker
	{
		private byte marker;

		private int originalLength;

		private byte[] data;

		public byte Marker
		{
			get
			{
				return this.marker;
			}
		}

		public int OriginalLength
		{
			get
			{
				return this.originalLength;
			}
		}

		public byte[] Data
		{
			get
			{
				return this.data;
			}
		}

		internal JpegMarker(byte marker, int originalLength, int dataLength)
		{
			this.marker = marker;
			this.originalLength = originalLength;
			this.data = new byte[dataLength];
		}
	}
}

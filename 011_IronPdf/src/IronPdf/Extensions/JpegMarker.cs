/*
 * Holds one marker byte and the length recorded for it. The data buffer is sized from lengthLimit,
 * not originalLength, so the two sizes can differ.
 */
namespace IronPdf.Extensions
{
	internal sealed class JpegMarker
	{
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

		internal JpegMarker(byte marker, int originalLength, int lengthLimit)
		{
			this.marker = marker;
			this.originalLength = originalLength;
			this.data = new byte[lengthLimit];
		}

		private byte marker;

		private int originalLength;

		private byte[] data;
	}
}

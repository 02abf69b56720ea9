/*
 * Pairs a marker byte with its original length and a zero-filled buffer sized by lengthLimit, so
 * Data.Length and OriginalLength can differ.
 */
namespace IronPdf.Extensions
{
	internal sealed class MarkerData
	{
		internal MarkerData(byte marker, int originalLength, int lengthLimit)
		{
			this.marker = marker;
			this.data = new byte[lengthLimit];
			this.originalLength = originalLength;
		}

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
				// Returns the stored array itself, so callers fill it in place.
				return this.data;
			}
		}

		private byte marker;

		private int originalLength;

		private byte[] data;
	}
}

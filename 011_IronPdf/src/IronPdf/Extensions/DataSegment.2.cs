/*
 * Stores a one-byte marker and a position alongside a zero-filled buffer of the given size;
 * callers fill that buffer through the exposed Data array.
 */
namespace IronPdf.Extensions
{
	internal sealed class DataSegment
	{
		private byte marker;

		private int position;

		private byte[] data;

		public byte Marker => marker;

		public int Position => position;

		public byte[] Data => data;

		internal DataSegment(byte segmentMarker, int segmentPosition, int size)
		{
			marker = segmentMarker;
			position = segmentPosition;
			data = new byte[size];
		}
	}
}

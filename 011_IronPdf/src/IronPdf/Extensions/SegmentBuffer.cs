/*
 * Holds a tagged, positioned byte block; Data returns the stored array itself, so writes through
 * it change the block.
 */
namespace IronPdf.Extensions
{
	internal sealed class SegmentBuffer
	{	private byte kind;

		private int offset;

		private byte[] data;


		public byte Kind
		{
			
			get
			{
				return kind;
			}
		}

		public int Offset
		{
			
			get
			{
				return offset;
			}
		}

		public byte[] Data
		{
			
			get
			{
				return data;
			}
		}

		internal SegmentBuffer(byte kind, int offset, int length)
		{	this.kind = kind;
			this.offset = offset;
			// The array starts zero-filled; a negative length throws OverflowException.
			data = new byte[length];
		}
	}
}

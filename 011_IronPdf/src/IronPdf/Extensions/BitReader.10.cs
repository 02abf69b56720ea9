/*
 * Reads bits from a byte array one byte at a time: current holds the loaded byte, bitsLeft counts
 * its unread bits, and NextByte advances position and reloads both.
 */
namespace IronPdf.Extensions {
	internal partial class BitReader {
		private uint bitsLeft;
		private readonly uint end;
		private byte current;
		private readonly uint start;
		private uint position;
		private readonly byte[] data;

		internal bool ReadBit (uint index)
		{
			if (index < end) {
				awkn (index);
				uint bits;
				return (Peek (out bits) & lmbyhb.ykscjw (65)) > lmbyhb.ykscjw (0);
			}
			return lmbyhb.ykscjw (0) != 0;
		}

		internal void NextByte ()
		{
			position = position + (uint) lmbyhb.ykscjw (1);
			current = data [(int) position];
			bitsLeft = (uint) lmbyhb.ykscjw (2);
		}

		/// <summary>
		/// Shifting left by the number of bits already consumed moves the unread bits to the top,
		/// and the cast to byte drops the consumed ones.
		/// </summary>
		internal byte Peek (out uint bits)
		{
			if ((int) bitsLeft != lmbyhb.ykscjw (2)) {
				bits = bitsLeft;
				return (byte) (current << (lmbyhb.ykscjw (2) - (int) bitsLeft & lmbyhb.ykscjw (93)));
			}
			bits = (uint) lmbyhb.ykscjw (2);
			return current;
		}

		internal void Skip (uint count)
		{
			if (count == bitsLeft) {
				NextByte ();
				return;
			}
			bitsLeft -= count;
		}
	}
}

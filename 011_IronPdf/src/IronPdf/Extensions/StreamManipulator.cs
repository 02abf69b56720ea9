/*
 * Reads bits from a byte window. SetInput supplies the window, and PeekBits refills a uint bit
 * buffer from it two bytes at a time. GetBits and DropBits consume bits, while CopyBytes hands out
 * whole bytes from the buffer and then the window. SetInput and CopyBytes each move one byte into
 * the bit buffer when a mask test on the remaining window length is set, which leaves the window
 * as PeekBits expects for its paired reads.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class StreamManipulator
	{
		private byte[] window;

		private int windowStart;

		private int windowEnd;

		private uint buffer;

		private int bitsInBuffer;

		public int CopyBytes(byte[] output, int offset, int length)
		{
			if (length < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 63434));
			}
			// Refuses to copy while bitsInBuffer has any bit under this mask set.
			if ((bitsInBuffer & mumfwq.eyypbk(35)) != 0)
			{
				throw new InvalidOperationException(mumfwt.eyypbu("", 57451));
			}
			int count = mumfwq.eyypbk(0);
			// Bytes already in the bit buffer are handed out before any window bytes; the total
			// can be less than length when the window runs short.
			while (bitsInBuffer > mumfwq.eyypbk(0) && length > mumfwq.eyypbk(0))
			{
				output[offset] = (byte)buffer;
				offset += mumfwq.eyypbk(1);
				buffer >>= mumfwq.eyypbk(8);
				bitsInBuffer -= mumfwq.eyypbk(8);
				length -= mumfwq.eyypbk(1);
				count += mumfwq.eyypbk(1);
			}
			if (length == 0)
			{
				return count;
			}
			int available = windowEnd - windowStart;
			if (length > available)
			{
				length = available;
			}
			Array.Copy(window, windowStart, output, offset, length);
			windowStart += length;
			if (((windowStart - windowEnd) & mumfwq.eyypbk(1)) != 0)
			{
				buffer = (uint)(window[windowStart] & mumfwq.eyypbk(28));
				windowStart += mumfwq.eyypbk(1);
				bitsInBuffer = mumfwq.eyypbk(8);
			}
			return count + length;
		}

		public void DropBits(int count)
		{
			// There is no check against AvailableBits; dropping more bits than are held makes
			// bitsInBuffer negative.
			buffer >>= (count & mumfwq.eyypbk(89));
			bitsInBuffer -= count;
		}

		public int GetBits(int count)
		{
			int bits = PeekBits(count);
			// A -1 result drops nothing, though the peek may already have refilled the buffer.
			if (bits >= mumfwq.eyypbk(0))
			{
				DropBits(count);
			}
			return bits;
		}

		public int PeekBits(int count)
		{
			if (bitsInBuffer < count)
			{
				if (windowStart == windowEnd)
				{
					// -1 signals that more input is needed, and the buffer is left unchanged.
					return -1;
				}
				int low = window[windowStart] & mumfwq.eyypbk(28);
				windowStart += mumfwq.eyypbk(1);
				int high = window[windowStart] & mumfwq.eyypbk(28);
				windowStart += mumfwq.eyypbk(1);
				// The first byte lands in the lower position, and both sit above the bits already
				// held.
				buffer |= (uint)((low | (high << mumfwq.eyypbk(8))) << (bitsInBuffer & mumfwq.eyypbk(89)));
				bitsInBuffer += mumfwq.eyypbk(37);
			}
			return (int)(buffer & ((mumfwq.eyypbk(1) << (count & mumfwq.eyypbk(89))) - mumfwq.eyypbk(1)));
		}

		public void Reset()
		{
			buffer = (uint)mumfwq.eyypbk(0);
			windowStart = (windowEnd = (bitsInBuffer = mumfwq.eyypbk(0)));
		}

		public void SetInput(byte[] input, int offset, int count)
		{
			if (input == null)
			{
				throw new ArgumentNullException(mumfwt.eyypbu("", 58230));
			}
			if (offset < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 59945), mumfwt.eyypbu("", 58967));
			}
			if (count < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 63651), mumfwt.eyypbu("", 58967));
			}
			// A new window is accepted only after the previous one is fully consumed.
			if (windowStart < windowEnd)
			{
				throw new InvalidOperationException(mumfwt.eyypbu("", 60905));
			}
			int end = offset + count;
			// Because count is non-negative, offset > end can only hold when offset + count
			// overflowed.
			if (offset > end || end > input.Length)
			{
				throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 63651));
			}
			if ((count & mumfwq.eyypbk(1)) != 0)
			{
				buffer |= (uint)((input[offset] & mumfwq.eyypbk(28)) << (bitsInBuffer & mumfwq.eyypbk(89)));
				offset += mumfwq.eyypbk(1);
				bitsInBuffer += mumfwq.eyypbk(8);
			}
			window = input;
			windowStart = offset;
			windowEnd = end;
		}

		public void SkipToByteBoundary()
		{
			buffer >>= (bitsInBuffer & mumfwq.eyypbk(35) & mumfwq.eyypbk(89));
			bitsInBuffer &= mumfwq.eyypbk(166);
		}

		public int AvailableBits
		{
			get
			{
				return bitsInBuffer;
			}
		}

		public int AvailableBytes
		{
			get
			{
				return windowEnd - windowStart + (bitsInBuffer >> mumfwq.eyypbk(7));
			}
		}

		public bool IsNeedingInput
		{
			get
			{
				// True once the window is empty, even if the bit buffer still holds bits.
				return windowStart == windowEnd;
			}
		}
	}
}

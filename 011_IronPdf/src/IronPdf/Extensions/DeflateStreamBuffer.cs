using System;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Reads bits and bytes from an input buffer, as needed for decompressing data streams.
	///
	/// Methods: <br />
	/// <see cref="CopyBytes(byte[], int, int)">CopyBytes()</see> Copies bytes into a byte array, using specified start index and length. <br/>
	/// <see cref="Consume(int)">Consume()</see> Consumes specified length of bits from the input. <br/>
	/// <see cref="Pop(int)">Pop()</see> Attempts to pop specified number of bits from the input, or returns -1 if not enough data is left. <br/>
	/// <see cref="Peek(int)">Peek()</see> Attempts to peek specified number of bits from the input, or returns -1 if not enough data is left. <br/>
	/// <see cref="Reset()">Reset()</see> Resets the buffer so that a new set of data can be read. <br/>
	/// <see cref="SetInput(byte[],int,int)">SetInput()</see> Sets input data. <br/>
	/// <see cref="SkipToByteBoundary()">SkipToByteBoundary()</see> Discards the bits in the accumulator up to the next byte boundary. <br/>
	///
	/// Properties: <br />
	/// <see cref="AvailableBits">AvailableBits</see> Gets the amount of bits in the accumulator. <br/>
	/// <see cref="AvailableBytes">AvailableBytes</see> Gets the number of useful bytes in the internal input buffer. <br/>
	/// <see cref="IsNeedingInput">IsNeedingInput</see> Gets a value indicating if the internal input buffer is empty. <br/>
	/// </summary>
	internal class DeflateStreamBuffer
	{
		// Input data
		private byte[] data;
		private int start;
		private int end;
		private uint accumulator;
		private int bitCount;

		/// <summary>
		/// Initializes a new DeflateStreamBuffer class.
		/// </summary>
		public DeflateStreamBuffer() { }

		/// <summary>
		/// Copies bytes into a byte array, using specified start index and maximum length.
		/// </summary>
		/// <param name="output">Buffer, into which the bytes are written.</param>
		/// <param name="offset">Start index at which the bytes are written to.</param>
		/// <param name="length">The maximum number of bytes to copy.</param>
		/// <returns>The actual number of bytes copied.</returns>
		public int CopyBytes(byte[] output, int offset, int length)
		{
			// A negative length is rejected before anything is written to output.
			if (length < ofoxdg.ryfcoj(0)) throw new ofotmc(ofoxdf.ryfcoj(383017));
			// Throws when bitCount has any bit of this mask set, so copying never starts in the
			// middle of the accumulator's bit stream.
			if ((bitCount & ofoxdg.ryfcoj(31)) != 0) throw new InvalidOperationException(ofoxdf.ryfcoj(383010));

			int c = ofoxdg.ryfcoj(0);

			// hand out the bytes still held in the accumulator
			while (bitCount > ofoxdg.ryfcoj(0) && length > ofoxdg.ryfcoj(0))
			{
				// Bytes already pulled into the accumulator come out first. They are taken from
				// its low end, which holds the oldest bits, so output keeps input order.
				output[offset++] = (byte)accumulator;
				accumulator >>= ofoxdg.ryfcoj(2);
				bitCount -= ofoxdg.ryfcoj(2);
				length -= ofoxdg.ryfcoj(1);
				c += ofoxdg.ryfcoj(1);
			}

			// When the accumulator alone filled the request, return here without touching the data
			// buffer.
			if (length == 0) return c;
			int available = end - start;
			// The copy is clamped to the unread part of the buffer. The return value can be less
			// than requested, and is zero when everything is drained.
			if (length > available) length = available;
			Array.Copy(data, start, output, offset, length);
			start += length;
			if (((start - end) & ofoxdg.ryfcoj(1)) != 0)
			{
				accumulator = (uint)(data[start++] & ofoxdg.ryfcoj(25));
				bitCount = ofoxdg.ryfcoj(2);
			}

			return c + length;
		}

		/// <summary>
		/// Consumes specified length of bits from the input. Bits can only be consumed after Peek() has been called.
		/// </summary>
		/// <param name="count">The length of bits to be consumed.</param>
		public void Consume(int count)
		{
			// Nothing is checked against bitCount here. Count must not exceed the bits a preceding
			// successful Peek made available.
			accumulator >>= count & ofoxdg.ryfcoj(92);
			bitCount -= count;
		}

		/// <summary>
		/// Attempts to pop specified length of bits from the input, or returns -1 if not enough data is left.
		/// </summary>
		/// <param name="count">The length of bits to pop.</param>
		/// <returns>Popped value of specified length.</returns>
		public int Pop(int count)
		{
			int returnResult = Peek(count);
			// Bits are consumed only when Peek succeeded. A -1 leaves the state untouched, so the
			// same read can be retried after SetInput.
			if (returnResult >= ofoxdg.ryfcoj(0)) Consume(count);
			return returnResult;
		}

		/// <summary>
		/// Attempts to peek specified length of bits from the input, or returns -1 if not enough data is left.
		/// </summary>
		/// <param name="count">The length of bits to peek.</param>
		/// <returns>Peeked value of specified length.</returns>
		public int Peek(int count)
		{
			// The buffer is refilled only when the accumulator is short of bits, and only once per
			// call.
			if (bitCount < count)
			{
				if (start == end)
				{
					// -1 means no input is left. Neither the accumulator nor start changes.
					return -1;
				}

				// Two bytes are read per refill, the first into the lower bits, above the bits
				// already held. SetInput leaves an even number of unread bytes, so the second read
				// stays inside the buffer.
				accumulator |= (uint)(((data[start++] & ofoxdg.ryfcoj(25)) | (data[start++] & ofoxdg.ryfcoj(25)) << ofoxdg.ryfcoj(2)) << (bitCount & ofoxdg.ryfcoj(92)));
				bitCount += ofoxdg.ryfcoj(35);
			}

			// Only the low count bits are masked out. The accumulator is not shifted, so repeated
			// Peeks return the same value until Consume.
			return (int)(accumulator & ((ofoxdg.ryfcoj(1) << (count & ofoxdg.ryfcoj(92))) - ofoxdg.ryfcoj(1)));
		}

		/// <summary>
		/// Resets this <see cref="DeflateStreamBuffer">instance</see>, so that new data can be read.
		/// </summary>
		public void Reset()
		{
			accumulator = (uint)ofoxdg.ryfcoj(0);
			// Drops unread input and accumulated bits together. The old data array stays
			// referenced, but it is unreachable because start equals end.
			end = start = bitCount = ofoxdg.ryfcoj(0);
		}

		/// <summary>
		/// Sets input data.
		/// </summary>
		/// <param name="input">The input data.</param>
		/// <param name="offset">The input start index.</param>
		/// <param name="length">The input length.</param>
		public void SetInput(byte[] input, int offset, int length)
		{
			if (input == null) throw new ArgumentNullException(ofoxdf.ryfcoj(382978));
			if (offset < ofoxdg.ryfcoj(0)) throw new ofotmc(ofoxdf.ryfcoj(383003), ofoxdf.ryfcoj(382996));
			if (length < ofoxdg.ryfcoj(0)) throw new ofotmc(ofoxdf.ryfcoj(383073), ofoxdf.ryfcoj(382996));
			// New input is accepted only after the previous buffer is fully read. Bits still in
			// the accumulator are kept, and the new ones go above them.
			if (start < end) throw new InvalidOperationException(ofoxdf.ryfcoj(383099));
			int inputEnd = offset + length;
			// Offset greater than inputEnd catches int overflow: offset int.MaxValue with length 1
			// wraps to a negative end.
			if (offset > inputEnd || inputEnd > input.Length) throw new ofotmc(ofoxdf.ryfcoj(383073));

			// an odd length puts its first byte into the accumulator
			if ((length & ofoxdg.ryfcoj(1)) != 0)
			{
				// Moving the odd byte into the accumulator leaves an even count for Peek's
				// two-byte reads. It is placed above the existing bits, so order is kept.
				accumulator |= (uint)((input[offset++] & ofoxdg.ryfcoj(25)) << (bitCount & ofoxdg.ryfcoj(92)));
				bitCount += ofoxdg.ryfcoj(2);
			}

			data = input;
			end = inputEnd;
			start = offset;
		}

		/// <summary>
		/// Discards the bits in the accumulator up to the next byte boundary.
		/// </summary>
		public void SkipToByteBoundary()
		{
			accumulator >>= bitCount & ofoxdg.ryfcoj(31) & ofoxdg.ryfcoj(92);
			bitCount &= ofoxdg.ryfcoj(571);
		}

		/// <summary>
		/// Gets the amount of bits in the accumulator.
		/// </summary>
		public int AvailableBits => bitCount;

		/// <summary>
		/// Gets the number of useful bytes in the internal input buffer.
		/// </summary>
		public int AvailableBytes => (end - start) + (bitCount >> ofoxdg.ryfcoj(18));

		/// <summary>
		/// Gets a value indicating if the internal input buffer is empty.
		/// </summary>
		public bool IsNeedingInput => start == end;
	}
}

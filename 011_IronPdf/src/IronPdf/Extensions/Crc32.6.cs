/*
 * Maintains a table-driven CRC over byte ranges. Each byte selects a table entry from the current
 * value XORed with the byte, and that entry is XORed with the shifted value. ComputeCrc32 performs
 * the same single step without touching instance state.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class Crc32 : mumeup
	{
		private const uint CrcSeed = uint.MaxValue;

		private static readonly uint[] crcTable;

		private uint crc;

		internal static uint ComputeCrc32(uint oldCrc, byte value)
		{
			return crcTable[((int)oldCrc ^ value) & mumfwq.eyypbk(28)] ^ (oldCrc >> mumfwq.eyypbk(8));
		}

		public void Reset()
		{
			crc = (uint)mumfwq.eyypbk(0);
		}

		public void Update(byte[] buffer)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException(mumfwt.eyypbu("", 61172));
			}
			Update(buffer, mumfwq.eyypbk(0), buffer.Length);
		}

		public void Update(byte[] buffer, int offset, int length)
		{
			if (buffer == null)
			{
				throw new ArgumentNullException("buffer");
			}
			if (length < mumfwq.eyypbk(0))
			{
				throw new ArgumentOutOfRangeException("length", "Cannot be negative");
			}

			if (offset < mumfwq.eyypbk(0) || offset + length > buffer.Length)
			{
				throw new ArgumentOutOfRangeException(mumfwt.eyypbu("", 62484));
			}
			// Inverting on entry undoes the inversion applied on exit by the previous call, so
			// Value always holds the finished CRC and a later call continues it.
			crc ^= CrcSeed;
			while ((length -= mumfwq.eyypbk(1)) >= mumfwq.eyypbk(0))
			{
				crc = crcTable[((int)crc ^ buffer[offset]) & mumfwq.eyypbk(28)] ^ (crc >> mumfwq.eyypbk(8));
				offset += mumfwq.eyypbk(1);
			}
			crc ^= CrcSeed;
		}

		public long Value
		{
			get
			{
				return crc;
			}
			set
			{
				crc = (uint)value;
			}
		}
	}
}

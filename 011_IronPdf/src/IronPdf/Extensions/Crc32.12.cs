using System;

namespace IronPdf.Extensions
{
	internal sealed class Crc32 : ofotnd
	{
		/// <summary>
		/// All ones. XOR-ing it before and after each update gives the standard CRC-32 pre- and
		/// post-inversion. checkValue then holds a finished CRC between calls, and updates can be
		/// chained.
		/// </summary>
		private const uint CrcSeed = 4294967295;
		private static readonly uint[] crcTable;
		private uint checkValue;

		/// <summary>
		/// Computes CRC32 data checksum of a chunk of data.
		/// </summary>
		/// <param name="crc">Previous CRC32 value.</param>
		/// <param name="value">Data value.</param>
		/// <returns>Computed CRC32 data checksum.</returns>
		internal static uint ComputeCrc(uint crc, byte value) => crcTable[(crc ^ value) & ofoxdg.ryfcoj(25)] ^ crc >> ofoxdg.ryfcoj(2);

		/// <summary>
		/// Resets the CRC32 data checksum as if no update was ever called.
		/// </summary>
		public void wkyfkk() => checkValue = (uint)ofoxdg.ryfcoj(0);

		/// <summary>
		/// Updates the checksum with the given bytes.
		/// </summary>
		/// <param name="buffer">The array of bytes.</param>
		public void wkyfkl(byte[] buffer)
		{
			if (buffer == null) throw new System.ArgumentNullException(ofoxdf.ryfcoj(383988));
			wkyfkl(buffer, ofoxdg.ryfcoj(0), buffer.Length);
		}

		/// <summary>
		/// Updates the checksum with the bytes from the given array.
		/// </summary>
		/// <param name="buffer">The array of bytes.</param>
		/// <param name="start">The start of the data.</param>
		/// <param name="length">The number of bytes to use.</param>
		public void wkyfkl(byte[] buffer, int start, int length)
		{
			if (buffer == null) throw new System.ArgumentNullException(ofoxdf.ryfcoj(383949));
			// Zero length passes. The two XORs then cancel, and checkValue is unchanged.
			if (length < ofoxdg.ryfcoj(0)) throw new ofotmc(ofoxdf.ryfcoj(383942), ofoxdf.ryfcoj(383936));
			if (start < ofoxdg.ryfcoj(0) || start + length > buffer.Length) throw new ofotmc(ofoxdf.ryfcoj(383777));

			checkValue ^= CrcSeed;
			while (--length >= ofoxdg.ryfcoj(0))
			{
				// There is one table lookup per byte. The index comes from the register's low bits
				// XOR the input byte, and the rest of the register shifts down.
				checkValue = crcTable[(checkValue ^ buffer[start++]) & ofoxdg.ryfcoj(25)] ^ checkValue >> ofoxdg.ryfcoj(2);
			}

			checkValue ^= CrcSeed;
		}

		/// <summary>
		/// Returns CRC32 data checksum computed so far.
		/// </summary>
		public long wfexew { get => checkValue; set => checkValue = (uint)value; }
	}
}

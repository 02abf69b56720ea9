namespace IronPdf.Extensions
{
	/// <summary>
	/// Computes a CRC-32.
	/// </summary>
	internal sealed partial class Crc32
	{
		private uint crc;

		private static uint[] table;

		/// <summary>
		/// The current CRC value.
		/// </summary>
		internal uint CrcValue
		{
			get { return crc; }
			set { crc = value; }
		}

		/// <summary>
		/// Calculate the CRC validation value for the given byte array.
		/// </summary>
		/// <param name="data">The byte array to calculate the CRC for.</param>
		/// <returns>The CRC validation value.</returns>
		public static uint Compute(byte[] data)
		{
			int i = default(int);
			uint a = 0xFFFFFFFF;
			// An empty array leaves the register at its start value, so the result is zero.
			for (i = data.Length; i > 0; i--)
			{
				a = Update((byte)(data[i - 1] >> 4), a); //higher 4 bits
				a = Update((byte)(data[i - 1] & 0x0F), a); //lowest 4 bits
			}

			return ~a;
		}

		/// <summary>
		/// Calculate the CRC validation value for the given string.
		/// </summary>
		/// <param name="text">The string to calculate the CRC for.</param>
		/// <returns>The CRC validation value.</returns>
		public static uint Compute(string text)
		{
			int len = text.Length;
			byte j;
			uint a = 0xFFFFFFFF;
			for (; len > 0; --len)
			{
				char k = text[len - 1];
				j = (byte)(k & 0x0F); //lowest 4 bits
				a = Update((byte)(k >> 4), a); //higher 4 bits
				a = Update(j, a);
			}

			return ~a;
		}

		/// <summary>
		/// Calculate the CRC validation value for the given value.
		/// </summary>
		/// <param name="value">The value to calculate the CRC for.</param>
		/// <returns>The CRC validation value.</returns>
		internal uint Compute(int value)
		{
			return vupxwd((ushort)value);
		}

		/// <summary>
		/// Uses a 16-entry table indexed by four bits, and shifts the register four bits per step.
		/// </summary>
		private static uint Update(byte value, uint a)
		{
			return table[(a ^ value) & 0xF] ^ (a >> 4);
		}
	}
}

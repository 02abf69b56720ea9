using IronPdf.Extensions;

namespace IronPdf.Extensions
{
	internal sealed class Adler32 : ofotnd
	{
		/// <summary>
		/// 65521 is the Adler-32 modulus, the largest prime below 65536.
		/// </summary>
		private const uint Base = 65521;
		private uint checksum;

		public Adler32() => wkyfkk();

		/// <summary>
		/// Resets the ADLER checksum to initial value.
		/// </summary>
		public void wkyfkk() => checksum = (uint)ofoxdg.ryfcoj(1);

		/// <summary>
		/// Updates the checksum with the given byte.
		/// </summary>
		/// <param name="value">The data added to update the checksum with.</param>
		public void wkyfkl(int value)
		{
			// The checksum packs two running sums, the byte sum in the low half and the sum of
			// sums in the high half.
			uint s1 = checksum & (uint)ofoxdg.ryfcoj(164);
			uint s2 = checksum >> ofoxdg.ryfcoj(35);

			s1 = (s1 + (uint)(value & ofoxdg.ryfcoj(25))) % (uint)ofoxdg.ryfcoj(166);
			// s2 adds the already updated s1, so the result depends on byte order, not just byte
			// values.
			s2 = (s1 + s2) % (uint)ofoxdg.ryfcoj(166);
			checksum = (s2 << ofoxdg.ryfcoj(35)) + s1;
		}

		/// <summary>
		/// Updates the checksum with the bytes taken from the array.
		/// </summary>
		/// <param name="buffer">buffer an array of bytes</param>
		public void wkyfkl(byte[] buffer)
		{
			if (buffer == null) throw new System.ArgumentNullException(ofoxdf.ryfcoj(383060));
			wkyfkl(buffer, ofoxdg.ryfcoj(0), buffer.Length);
		}

		/// <summary>
		/// Updates the checksum with the bytes taken from the array.
		/// </summary>
		/// <param name="buffer">an array of bytes</param>
		/// <param name="offset">the start of the data used for this update</param>
		/// <param name="length">the number of bytes to use for this update</param>
		public void wkyfkl(byte[] buffer, int offset, int length)
		{
			if (buffer == null)
			{
				throw new System.ArgumentNullException(ofoxdf.ryfcoj(383917));
			}

			if (offset < ofoxdg.ryfcoj(0))
			{
				throw new ofotmc(ofoxdf.ryfcoj(383910), ofoxdf.ryfcoj(383935));
			}

			if (length < ofoxdg.ryfcoj(0))
			{
				throw new ofotmc(ofoxdf.ryfcoj(383884), ofoxdf.ryfcoj(383935));
			}

			// This also rejects offset equal to buffer.Length when length is 0. An empty array
			// passed to the one-argument overload therefore throws: offset 0 >= length 0.
			if (offset >= buffer.Length)
			{
				throw new ofotmc(ofoxdf.ryfcoj(383910), ofoxdf.ryfcoj(383878));
			}

			if (offset + length > buffer.Length)
			{
				throw new ofotmc(ofoxdf.ryfcoj(383884), ofoxdf.ryfcoj(383976));
			}

			uint s1 = checksum & (uint)ofoxdg.ryfcoj(164);
			uint s2 = checksum >> ofoxdg.ryfcoj(35);

			while (length > ofoxdg.ryfcoj(0))
			{
				// The modulo is applied once per block instead of per byte. The block size must
				// stay small enough that s2 cannot overflow uint before it is reduced.
				int n = ofoxdg.ryfcoj(1895);
				if (n > length) n = length;

				length -= n;
				while (--n >= ofoxdg.ryfcoj(0))
				{
					s1 += (uint)(buffer[offset++] & ofoxdg.ryfcoj(25));
					s2 += s1;
				}

				s1 %= (uint)ofoxdg.ryfcoj(166);
				s2 %= (uint)ofoxdg.ryfcoj(166);
			}

			checksum = (s2 << ofoxdg.ryfcoj(35)) | (s1);
		}

		/// <summary>
		/// Gets the current checksum value.
		/// </summary>
		public long wfexew => checksum;
	}
}

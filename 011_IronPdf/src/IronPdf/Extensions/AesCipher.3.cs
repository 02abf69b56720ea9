/*
 * Wraps the lvmrna cipher that the constructor sets up with a key and vector. Data goes through
 * Update and is closed by DoFinal, and each returns a newly allocated output array.
 */
using System;
namespace IronPdf.Extensions
{
	internal class AesCipher
	{
		private lvmrna cipher;
		public AesCipher(bool forEncryption, byte[] key, byte[] iv)
		{
			lvmrmc value = new lvmrmc(new lvmrlu(key), iv);
			cipher = new lvmrna(new lvmrnv(new lvmrqv()));
			cipher.xxgiwe(forEncryption, value);
		}

		public virtual byte[] Update(byte[] input, int offset, int length)
		{
			int num = cipher.xxgiwg(length);
			// A size of zero or less from xxgiwg gives an empty array.
			byte[] array = ((num <= 0) ? new byte[0] : new byte[num]);
			cipher.xxgiwj(input, offset, length, array, 0);
			return array;
		}

		public virtual byte[] DoFinal()
		{
			byte[] array = new byte[cipher.xxgiwh(0)];
			int num = cipher.xxgiwk(array, 0);
			// xxgiwh(0) gives the buffer's upper bound, and xxgiwk reports how many bytes it
			// really wrote, so a shorter final block is returned as a trimmed copy.
			if (num != array.Length)
			{
				byte[] array2 = new byte[num];
				Array.Copy(array, 0, array2, 0, num);
				return array2;
			}
			return array;
		}
	}
}

/*
 * Wraps a pwwcfv cipher built around pwwcgq and pwwcjq, set up at construction with a direction,
 * key and iv. dnwpkx runs chunks through it, and dnwpkw returns the final bytes.
 */
using System;
namespace IronPdf.Extensions
{
	internal class pwwemt
	{
		
		public pwwemt(bool forEncryption, byte[] key, byte[] iv)
		{
			this.cipher = new pwwcfv(new pwwcgq(new pwwcjq()));
			this.cipher.yevupr(forEncryption, new pwwcex(new pwwcep(key), iv));
		}
		
		
		public virtual byte[] dnwpkw()
		{
			byte[] array = new byte[this.cipher.yevupu(0)];
			int num = this.cipher.yevupx(array, 0);
			if (num == array.Length)
			{
				// The final buffer is sized by yevupu(0); when fewer bytes are written, the result
				// is trimmed to that count.
				return array;
			}
			byte[] array2 = new byte[num];
			Array.Copy(array, 0, array2, 0, num);
			return array2;
		}
		
		
		public virtual byte[] dnwpkx(byte[] input, int offset, int length)
		{
			int num = this.cipher.yevupt(length);
			// A size of zero or less gives an empty output array.
			byte[] array = (num > 0) ? new byte[num] : new byte[0];
			this.cipher.yevupw(input, offset, length, array, 0);
			return array;
		}
		private pwwcfv cipher;
	}
}

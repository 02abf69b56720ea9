/*
 * Decrypts data in chunks with RC4 or AES, chosen from the revision. For AES, the first IV-sized
 * bytes of input are buffered as the IV before the cipher is created. Update returns null until
 * data past the IV arrives. Finish returns the last AesCipher output, or null for RC4 or when no
 * cipher was created.
 */
using System;
namespace IronPdf.Extensions
{
	internal sealed class StandardDecryption
	{
		protected Rc4Cipher rc4;

		protected AesCipher cipher;

		private const int Aes128 = 4;

		private readonly bool aes;

		private bool initialized;

		private readonly byte[] iv = new byte[tomokh.bfpxhg(37)];

		private int ivPosition;

		private readonly byte[] key;

		public StandardDecryption(byte[] key, int offset, int length, int revision)
		{
			aes = revision == tomokh.bfpxhg(2);
			if (aes)
			{
				// Only the AES path keeps a copy of the key, because AesCipher is built later,
				// once the IV is complete; RC4 is keyed straight away.
				this.key = new byte[length];
				Array.Copy(key, offset, this.key, tomokh.bfpxhg(0), length);
				return;
			}
			rc4 = new Rc4Cipher();
			rc4.SetKey(key, offset, length);
		}

		public byte[] Finish()
		{
			if (aes && cipher != null)
			{
				return cipher.DoFinal();
			}
			return null;
		}

		public byte[] Update(byte[] data, int offset, int length)
		{
			if (!aes)
			{
				byte[] output = new byte[length];
				rc4.Encrypt(data, offset, length, output, tomokh.bfpxhg(0));
				return output;
			}
			if (initialized)
			{
				return cipher.nmcxfe(data, offset, length);
			}
			int count = Math.Min(iv.Length - ivPosition, length);
			Array.Copy(data, offset, iv, ivPosition, count);
			offset += count;
			length -= count;
			ivPosition += count;
			if (ivPosition != iv.Length)
			{
				return null;
			}
			cipher = new AesCipher(tomokh.bfpxhg(0) != 0, key, iv);
			initialized = tomokh.bfpxhg(1) != 0;
			if (length <= tomokh.bfpxhg(0))
			{
				return null;
			}
			return cipher.nmcxfe(data, offset, length);
		}
	}
}

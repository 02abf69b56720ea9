/*
 * Implements the RC4 stream cipher: uuqamr stores a key copy, and each uuqams call reruns
 * Initialize from that key before Process XORs the data with the keystream, so encrypting and
 * decrypting are the same operation.
 */
using System;

namespace IronPdf.Extensions
{
	internal sealed class Rc4Cipher : ywnirb
	{
		private readonly byte[] state = new byte[ywnjqh.llstbb(19)];

		private byte[] key;

		/// <summary>
		/// Process resets i and j to zero but keeps the permuted state, so it must follow
		/// Initialize.
		/// </summary>
		public byte[] Process(byte[] data)
		{
			int length = data.Length;
			byte[] result = new byte[length];
			int i = 0;
			int j = 0;
			for (int index = 0; index < length; index++)
			{
				i = (i + 1) & 255;
				j = (state[i] + j) & 255;
				byte temp = state[i];
				state[i] = state[j];
				state[j] = temp;
				result[index] = (byte)(data[index] ^ state[(state[i] + state[j]) & 255]);
			}
			return result;
		}

		public void Initialize(byte[] keyBytes)
		{
			int keyLength = keyBytes.Length;
			int keyIndex = 0;
			int j = 0;
			for (int i = 0; i < 256; i++)
			{
				state[i] = (byte)i;
			}
			for (int i = 0; i < 256; i++)
			{
				// The key repeats cyclically: a 5-byte key is used 51 full times plus one byte; an
				// empty key throws here.
				j = (keyBytes[keyIndex] + state[i] + j) & 255;
				byte temp = state[i];
				state[i] = state[j];
				state[j] = temp;
				keyIndex = (keyIndex + 1) % keyLength;
			}
		}

		public void uuqamr(byte[] buffer, int offset, int length)
		{
			key = new byte[length];
			Array.Copy(buffer, offset, key, ywnjqh.llstbb(0), length);
		}

		public byte[] uuqams(byte[] data, bool encrypt)
		{
			Initialize(key);
			return Process(data);
		}

		public ywniqz tllrco
		{
			get
			{
				return ywniqz.Rc4;
			}
		}
	}
}

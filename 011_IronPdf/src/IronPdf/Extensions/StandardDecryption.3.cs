/*
 * Decrypts a stream of data in pieces with either the jyczth cipher or jyczti, chosen by the
 * revision number. On the jyczth path the stream's leading bytes are collected as the IV before
 * any output is made, so callers feed data through Update in order and call Finish at the end.
 */
using System;

namespace IronPdf.Extensions
{
	internal class StandardDecryption
	{
		private const int Aes128 = 4;

		private readonly bool aes;

		private bool initialized;

		private int ivPosition;

		private readonly byte[] key;

		private readonly byte[] iv = new byte[jydelg.pobmof(35)];

		protected jyczti arcfour;

		protected jyczth cipher;

		public StandardDecryption(byte[] keyBytes, int offset, int length, int revision)
		{
			// Only this one revision value picks jyczth. Every other value uses jyczti keyed
			// straight from the given slice.
			aes = (revision == jydelg.pobmof(13));
			if (aes)
			{
				key = new byte[length];
				// Copying the key slice keeps the cipher independent of later changes to the
				// caller's array.
				Array.Copy(keyBytes, offset, key, 0, length);
			}
			else
			{
				arcfour = new jyczti();
				arcfour.mpiedp(keyBytes, offset, length);
			}
		}

		public byte[] Finish()
		{
			if (aes && initialized)
			{
				return cipher.gfletl();
			}
			return null;
		}

		public byte[] Update(byte[] data, int offset, int length)
		{
			if (aes)
			{
				if (initialized)
				{
					return cipher.gfletl(data, offset, length);
				}
				// The IV may arrive split across calls. For example, with an IV length of n, a
				// first call of n+10 bytes fills the IV and sends the last 10 bytes to the new
				// cipher. A call shorter than n only buffers its bytes and returns null.
				int num = Math.Min(iv.Length - ivPosition, length);
				Array.Copy(data, offset, iv, ivPosition, num);
				ivPosition += num;
				offset += num;
				length -= num;
				if (ivPosition == iv.Length)
				{
					cipher = new jyczth(false, key, iv);
					initialized = true;
					if (length > 0)
					{
						return cipher.gfletl(data, offset, length);
					}
				}
				return null;
			}
			// With jyczti, every call returns exactly as many bytes as it was given.
			byte[] result = new byte[length];
			arcfour.mpiedo(data, offset, length, result, 0);
			return result;
		}
	}
}
